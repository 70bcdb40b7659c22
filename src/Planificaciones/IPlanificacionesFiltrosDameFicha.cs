namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz devuelven la ficha de un filtro asignada a una planificación.
/// </summary>
public interface IPlanificacionesFiltrosDameFicha
{

	/// <summary>
	/// Los casos de uso que implementan esta interfaz devuelven la ficha de un filtro asignada a una planificación.
	/// </summary>
	/// <param name="p_planificacion_cod">Código de la planificación.</param>
	/// <param name="p_filtro_cod">Código del filtro.</param>
	/// <returns> Devuelve la ficha de un filtro asignada a una planificación.</returns>
	public Task<Filtro> EjecutaAsync(string p_planificacion_cod, string p_filtro_cod);

	/// <summary>
	/// Valor de los campos de un filtro asignado a una planificación de la capa Api.
	/// </summary>
	public class Filtro
	{
		/// <summary>
		/// Nested types are declared again in each interface, so this Filtro is not interchangeable
		/// with the Filtro of the other planning contracts.
		/// </summary>
		public Filtro(string p_filtro_cod, Valor[] p_valores)
		{
			Filtro_cod = p_filtro_cod;
			// The array is kept by reference, so changes made to it after construction are visible
			// through Valores.
			Valores = p_valores;
		}

		public string Filtro_cod { get; init; }
		public Valor[] Valores { get; init; }

		/// <summary>
		/// Deconstructs in constructor order, with the code first and the values second.
		/// </summary>
		public void Deconstruct(out string p_filtro_cod, out Valor[] p_valores)
		{
			p_filtro_cod = Filtro_cod;
			p_valores = Valores;
		}

		/// <summary>
		/// Contiene la información del valor del filtro una planificación de la capa Api.
		/// </summary>
		public class Valor
		{
			public Valor(Campo[] p_campos)
			{
				Campos = p_campos;
			}

			public Campo[] Campos { get; init; }

			public void Deconstruct(out Campo[] p_campos)
			{
				p_campos = Campos;
			}

			/// <summary>
			/// Contiene la información del valor del campos de un filtro de una planificación de la capa Api.
			/// </summary>
			public class Campo
			{
				/// <summary>
				/// Takes any object, null included, because nothing here checks or converts the
				/// value.
				/// </summary>
				public Campo(object p_valor)
				{
					Valor = p_valor;
				}

				public object Valor { get; init; }

				public void Deconstruct(out object p_valor)
				{
					p_valor = Valor;
				}
			}
		}
	}
}
