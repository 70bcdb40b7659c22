namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

/// <summary>
/// Los casos de uso que implementan esta interfaz crean las opciones de un filtro de una empresa de la capa Api.
/// </summary>
public interface IEmpresasFiltrosOpcionesCrea
{
	/// <summary>
	/// Crea una nueva opciones de un filtro de una empresa con los datos indicados por parámetro en la capa Api.
	/// </summary>
	/// <param name="p_empresa_cod">Código de la empresa.</param>
	/// <param name="p_filtro_cod">Código del filtro.</param>
	/// <param name="p_campos">Campos a crear y/o actualizar.</param>
	/// <returns>Devuelve las opciones de un filtro de una empresa nuevas en la capa Api.</returns>
	public Task<Opcion> EjecutaAsync(string p_empresa_cod, string p_filtro_cod, Campo[] p_campos);

	/// <summary>
	/// Campo a modificar para la creación de nuevos de una opción de un filtro de una empresa de la capa Api.
	/// </summary>
	public class Campo
	{
		/// <summary>
		/// Same shape as the Campo of the assign contract, but a distinct type.
		/// </summary>
		public Campo(object p_valor, string p_nombre)
		{
			Valor = p_valor;
			Nombre = p_nombre;
		}

		public object Valor { get; init; }
		public string Nombre { get; init; }

		/// <summary>
		/// The order is value and then name, matching the constructor.
		/// </summary>
		public void Deconstruct(out object p_valor, out string p_nombre)
		{
			p_valor = Valor;
			p_nombre = Nombre;
		}
	}

	/// <summary>
	/// Crea una nueva opción de un filtro de una empresa en la capa Api.
	/// </summary>
	public class Opcion
	{
		/// <summary>
		/// EjecutaAsync takes no option number, so N_opcion here is the number given by the
		/// implementation.
		/// </summary>
		public Opcion(int p_n_opcion, Campo[] p_campos)
		{
			N_opcion = p_n_opcion;
			// Keeps a reference to the array.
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
			/// Any object is accepted for the value; the name is not checked.
			/// </summary>
			public Campo(object p_valor, string p_nombre)
			{
				Valor = p_valor;
				Nombre = p_nombre;
			}

			public object Valor { get; init; }
			public string Nombre { get; init; }

			public void Deconstruct(out object p_valor, out string p_nombre)
			{
				p_valor = Valor;
				p_nombre = Nombre;
			}
		}
	}
}
