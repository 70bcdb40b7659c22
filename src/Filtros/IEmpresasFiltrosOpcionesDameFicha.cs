namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

/// <summary>
/// Los casos de uso que implementan esta interfaz devuelven la ficha de una opción de un filtro de una empresa.
/// </summary>
public interface IEmpresasFiltrosOpcionesDameFicha
{
	/// <summary>
	/// Los casos de uso que implementan esta interfaz devuelven la ficha de un filtro asignada a una empresa.
	/// </summary>
	/// <param name="p_empresa_cod">Código de la empresa.</param>
	/// <param name="p_filtro_cod">Código del filtro.</param>
	/// <param name="p_n_opcion">Número de la opción.</param>
	/// <returns> Devuelve la ficha de una opción de un filtro de una empresa.</returns>
	public Task<Opcion> EjecutaAsync(string p_empresa_cod, string p_filtro_cod, int p_n_opcion);

	/// <summary>
	/// Opción de un filtro de una empresa de la capa Api.
	/// </summary>
	public class Opcion
	{
		/// <summary>
		/// p_n_opcion is the same number passed to EjecutaAsync to request this option.
		/// </summary>
		public Opcion(int p_n_opcion, Campo[] p_campos)
		{
			N_opcion = p_n_opcion;
			// The array is stored by reference, with no copy or null check.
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
			/// The value is kept as an object, so readers must check its type.
			/// </summary>
			public Campo(object p_valor, string p_nombre)
			{
				Valor = p_valor;
				Nombre = p_nombre;
			}

			public object Valor { get; init; }
			public string Nombre { get; init; }

			/// <summary>
			/// Deconstructs as value and then name.
			/// </summary>
			public void Deconstruct(out object p_valor, out string p_nombre)
			{
				p_valor = Valor;
				p_nombre = Nombre;
			}
		}
	}

}
