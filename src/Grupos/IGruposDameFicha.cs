namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Grupos;

/// <summary>
/// Los casos de uso que implementan esta interfaz devuelven la ficha de un grupo.
/// </summary>
public interface IGruposDameFicha
{
	/// <summary>
	/// Devuelve la ficha con la información de un grupo.
	/// </summary>
	/// <param name="p_grupo_cod">Código del grupo.</param>
	/// <returns>Devuelve la ficha de un grupo con su información.</returns>
	public Task<Grupo> EjecutaAsync(string p_grupo_cod);

	/// <summary>
	/// Grupo de una planificación de la capa Api.
	/// </summary>
	public class Grupo
	{
		/// <summary>
		/// This type is separate from the Grupo types in the other interfaces even though the
		/// fields are identical.
		/// </summary>
		public Grupo(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, Dictionary<string, string> p_datos_extra)
		{
			Cod = p_cod;
			Planificacion_cod = p_planificacion_cod;
			Nombre = p_nombre;
			Descripcion = p_descripcion;
			Imagen = p_imagen;
			Categoria_cod = p_categoria_cod;
			Categoria_nom = p_categoria_nom;
			// Keeps the caller's dictionary instance.
			Datos_extra = p_datos_extra;
		}

		public string Cod { get; init; }
		public string Planificacion_cod { get; init; }
		public string Nombre { get; init; }
		public string? Descripcion { get; init; }
		public string? Imagen { get; init; }
		public string? Categoria_cod { get; init; }
		public string? Categoria_nom { get; init; }
		/// <summary>
		/// May be null, so check it before reading keys.
		/// </summary>
		public Dictionary<string, string>? Datos_extra { get; init; }

		/// <summary>
		/// Deconstructs in the same order as the constructor.
		/// </summary>
		public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string? p_descripcion, out string? p_imagen, out string? p_categoria_cod, out string? p_categoria_nom, out Dictionary<string, string>? p_datos_extra)
		{
			p_cod = Cod;
			p_planificacion_cod = Planificacion_cod;
			p_nombre = Nombre;
			p_descripcion = Descripcion;
			p_imagen = Imagen;
			p_categoria_cod = Categoria_cod;
			p_categoria_nom = Categoria_nom;
			p_datos_extra = Datos_extra;
		}
	}
}
