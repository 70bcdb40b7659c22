namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz asignan los valores a uan filtro de una planificación de la capa Api.
/// </summary>
public interface IPlanificacionesFiltrosAsigna
{
	/// <summary>
	/// Si la instancia todavía no existe, en este caso de uso se crea con los valores y le asigna la información indicada.
	/// </summary>
	/// <param name="p_planificacion_cod"> Código de la planificación.</param>
	/// <param name="p_filtro_cod">Código del filtro.</param>
	/// <param name="p_valores">Valor del filtro a crear y/o actualizar.</param>
	/// <returns> Devuelve una colección de valores nueva asignados al filtro.</returns>
	public Task<Filtro> EjecutaAsync(string p_planificacion_cod, string p_filtro_cod, Valor[] p_valores);

	/// <summary>
	/// Valor a crear/modificar para la asignación de valores a un filtro de una planificación de la capa Api.
	/// </summary>
	public class Valor
	{
		/// <summary>
		/// Stores the caller's array as given, with no copy and no null check, so later changes to
		/// that array show through this value.
		/// </summary>
		public Valor(Campo[] p_campos)
		{
			Campos = p_campos;
		}

		/// <summary>
		/// Each entry wraps one field value; the order of fields carries their meaning because no
		/// field name is stored.
		/// </summary>
		public Campo[] Campos { get; init; }

		/// <summary>
		/// Lets callers write "var (campos) = valor" without naming the property.
		/// </summary>
		public void Deconstruct(out Campo[] p_campos)
		{
			p_campos = Campos;
		}

		/// <summary>
		/// Contiene la información de cada campo del valor del filtro de una planificación de la capa Api.
		/// </summary>
		public class Campo
		{
			/// <summary>
			/// Takes any object, null included; how each type is read depends on the
			/// implementation.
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


	/// <summary>
	/// Valor de los campos de un filtro de una planificación de la capa Api.
	/// </summary>
	public class Filtro
	{
		/// <summary>
		/// This is a separate type from the input Valor above, even though the shape is the same,
		/// so results must be mapped field by field and not cast.
		/// </summary>
		public Filtro(string p_filtro_cod, Valor[] p_valores)
		{
			Filtro_cod = p_filtro_cod;
			// Keeps a reference to the caller's array; nothing here copies it or checks it for
			// null.
			Valores = p_valores;
		}

		public string Filtro_cod { get; init; }
		public Valor[] Valores { get; init; }

		/// <summary>
		/// Supports positional deconstruction in the same order as the constructor: code first,
		/// then values.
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
				/// The value is kept as an object with no conversion, so callers must check its
				/// runtime type before using it.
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
