namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Grupos;

/// <summary>
/// Los casos de uso que implementan esta interfaz crean un grupo.
/// </summary>
public interface IGruposCrea
{
	/// <summary>
	/// Crea un nuevo grupo de la capa Api.
	/// </summary>
	/// <param name="p_planificacion_cod">Código de la planificación.</param>
	/// <param name="p_nombre">Nombre del grupo a modificar o crear.</param>
	/// <param name="p_descripcion">Descripción del grupo a modificar o crear.</param>
	/// <param name="p_imagen">Imagen del grupo a modificar o crear.</param>
	/// <param name="p_categoria_cod">Código de la categoría del grupo a modificar o crear.</param>
	/// <param name="p_datos_extra">Datos extra del grupo a modificar o crear.</param>
	/// <returns>Devuelve el nuevo grupo.</returns>
	public Task<Grupo> EjecutaAsync(string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, Dictionary<string, string> p_datos_extra);

	/// <summary>
	/// Grupo de una planificación de la capa Api.
	/// </summary>
	public class Grupo
	{
		/// <summary>
		/// Cod is an input to the constructor even though EjecutaAsync takes no code, so the code
		/// comes from the implementation.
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
			// The dictionary is stored by reference, with no copy.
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
		/// Declared nullable, so readers must allow a missing dictionary.
		/// </summary>
		public Dictionary<string, string>? Datos_extra { get; init; }

		/// <summary>
		/// Eight outputs in constructor order; most of them are strings, so a wrong order would
		/// still compile.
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
