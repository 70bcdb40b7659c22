namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Articulos
{
    /// <summary>
    /// Actualiza los datos de un artículo. Cuando un artículo no existe se crea.
    /// </summary>
	public interface IArticulosAsigna
    {
        /// <summary>
        /// Actualiza los datos de un artículo. Cuando un artículo no existe se crea.
        /// </summary>
        /// <param name="p_articulo_cod">El artículo.</param>
        /// <param name="p_nombre">Nombre del artículo.</param>
        /// <param name="p_descripcion">Descripción del artículo.</param>
        /// <param name="p_imagen">Nombre de la imagen del artículo.</param>
        /// <param name="p_unidad">Unidad del artículo.</param>
        /// <param name="p_datos_extra">Datos extra.</param>
        Task<Articulo> EjecutaAsync(string p_articulo_cod, string p_nombre, string p_descripcion, string p_imagen, string p_unidad, Dictionary<string, string> p_datos_extra);

		/// <summary>
		/// Same shape as the Articulo types of the other article contracts, but a separate type.
		/// Callers cannot pass one where another is expected without mapping it.
		/// </summary>
		public class Articulo
		{
			public string Cod { get; init; }
			public string Planificacion_cod { get; init; }
			public string Nombre { get; init; }
			public string Descripcion { get; init; }
			public string Imagen { get; init; }
			public string Unidad { get; init; }
			/// <summary>
			/// The dictionary reference is stored as given, with no copy. Whoever built it can
			/// still change its contents after construction, even though the property itself is
			/// init-only.
			/// </summary>
			public Dictionary<string, string> Datos_extra { get; init; }

            /// <summary>
            /// Constructor parametrizado.
            /// </summary>
            /// <param name="p_cod">Código del artículo.</param>
            /// <param name="p_planificacion_cod">Código de la planificación.</param>
            /// <param name="p_nombre">Nombre del artículo.</param>
            /// <param name="p_descripcion">Descripción del artículo.</param>
            /// <param name="p_imagen">Nombre de la imagen del artículo.</param>
            /// <param name="p_unidad">Unidad del artículo.</param>
            /// <param name="p_datos_extra">Datos extra.</param>
            public Articulo(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_unidad, Dictionary<string, string> p_datos_extra)
			{
				// No validation happens here. The code passed to EjecutaAsync selects the article
				// that is created when it does not exist yet.
				Cod = p_cod;
				Planificacion_cod = p_planificacion_cod;
				Nombre = p_nombre;
				Descripcion = p_descripcion;
				Imagen = p_imagen;
				Unidad = p_unidad;
				Datos_extra = p_datos_extra;
			}

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">Código del artículo.</param>
            /// <param name="p_planificacion_cod">Código de la planificación.</param>
            /// <param name="p_nombre">Nombre del artículo.</param>
            /// <param name="p_descripcion">Descripción del artículo.</param>
            /// <param name="p_imagen">Nombre de la imagen del artículo.</param>
            /// <param name="p_unidad">Unidad del artículo.</param>
            /// <param name="p_datos_extra">Datos extra.</param>
            public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_unidad, out Dictionary<string, string> p_datos_extra)
			{
				// Keep this order matching the constructor so positional deconstruction lines up
				// with it.
				p_cod = Cod;
				p_planificacion_cod = Planificacion_cod;
				p_nombre = Nombre;
				p_descripcion = Descripcion;
				p_imagen = Imagen;
				p_unidad = Unidad;
				p_datos_extra = Datos_extra;
			}
		}
	}
}
