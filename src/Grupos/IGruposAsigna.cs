namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Grupos;

/// <summary>
/// Los casos de uso que implementan esta interfaz asignan un grupo.
/// </summary>
public interface IGruposAsigna
{
	/// <summary>
	/// Busca el grupo, si no existe, crea uno con la información
	/// proporcionada por el usuario.
	/// </summary>
	/// <param name="p_grupo_cod">Código del grupo.</param>
	/// <param name="p_nombre">Nombre del grupo a modificar o crear.</param>
	/// <param name="p_descripcion">Descripción del grupo a modificar o crear.</param>
	/// <param name="p_imagen">Imagen del grupo a modificar o crear.</param>
	/// <param name="p_categoria_cod">Código de la categoría del grupo a modificar o crear.</param>
	/// <param name="p_datos_extra">Datos extra del grupo a modificar o crear.</param>
	/// <returns>Devuelve un grupo.</returns>
	public Task<Grupo> EjecutaAsync(string p_grupo_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, Dictionary<string, string> p_datos_extra);

	/// <summary>
	/// Grupos de una planificación de la capa Api.
	/// </summary>
	public class Grupo
	{
		/// <summary>
		/// Constructor parameters are not marked nullable, but Descripcion, Imagen, Categoria_cod
		/// and Categoria_nom are, so readers must handle null.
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
			// The dictionary is kept by reference, so changes the caller makes to it afterwards
			// are visible here.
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
		/// This property is not marked nullable here, unlike the Grupo of the other group
		/// contracts.
		/// </summary>
		public Dictionary<string, string> Datos_extra { get; init; }

		/// <summary>
		/// Deconstructs in constructor order with eight outputs; changing the order would silently
		/// swap strings of the same type.
		/// </summary>
		public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string? p_descripcion, out string? p_imagen, out string? p_categoria_cod, out string? p_categoria_nom, out Dictionary<string, string> p_datos_extra)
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
