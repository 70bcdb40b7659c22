namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

/// <summary>
/// Los casos de uso que implementan esta interfaz asignan los valores a una opción de un filtro de una empresa de la capa Api..
/// </summary>
public interface IEmpresasFiltrosOpcionesAsigna
{
	/// <summary>
	/// Si la instancia todavía no existe, en este caso de uso se crea con los valores y le asigna la información indicada.
	/// </summary>
	/// <param name="p_empresa_cod"> Código de la empresa.</param>
	/// <param name="p_filtro_cod">Código del filtro.</param>
	/// <param name="p_n_opcion">Número de la opción.</param>
	/// <param name="p_campos">Campos a crear y/o actualizar.</param>
	/// <returns> Devuelve una colección de valores nueva asignados al filtro.</returns>
	public Task<Opcion> EjecutaAsync(string p_empresa_cod, string p_filtro_cod, int p_n_opcion, Campo[] p_campos);

	/// <summary>
	/// Campo a modificar para la asignación de nuevos de una opción de un filtro de una empresa de la capa Api.
	/// </summary>
	public class Campo
	{
		/// <summary>
		/// Fields are identified by Nombre, not by position as in the planning filter values.
		/// </summary>
		public Campo(object p_valor, string p_nombre)
		{
			Valor = p_valor;
			Nombre = p_nombre;
		}

		public object Valor { get; init; }
		/// <summary>
		/// Nothing checks for duplicate names within one array.
		/// </summary>
		public string Nombre { get; init; }

		public void Deconstruct(out object p_valor, out string p_nombre)
		{
			p_valor = Valor;
			p_nombre = Nombre;
		}
	}

	/// <summary>
	/// Modificar el valor de una opción de un filtro de una empresa de la capa Api.
	/// </summary>
	public class Opcion
	{
		/// <summary>
		/// N_opcion is the number passed to EjecutaAsync, which identifies the option within the
		/// company's filter.
		/// </summary>
		public Opcion(int p_n_opcion, Campo[] p_campos)
		{
			N_opcion = p_n_opcion;
			// The array is stored by reference, with no copy.
			Campos = p_campos;
		}

		public int N_opcion { get; init; }
		public Campo[] Campos { get; init; }

		public void Deconstruct(out int p_n_opcion, out Campo[] p_campos)
		{
			p_n_opcion = N_opcion;
			p_campos = Campos;
		}

		/// <summary>
		/// Campos de la opción de un filtro de una empresa de la capa Api.
		/// </summary>
		public class Campo
		{
			/// <summary>
			/// This is a separate type from the input Campo above, so input and result cannot be
			/// assigned to each other.
			/// </summary>
			public Campo(object p_valor, string p_nombre)
			{
				Valor = p_valor;
				Nombre = p_nombre;
			}

			public object Valor { get; init; }
			public string Nombre { get; init; }

			/// <summary>
			/// Deconstructs as value first and name second, the reverse of how fields are usually
			/// read.
			/// </summary>
			public void Deconstruct(out object p_valor, out string p_nombre)
			{
				p_valor = Valor;
				p_nombre = Nombre;
			}
		}
	}
}
