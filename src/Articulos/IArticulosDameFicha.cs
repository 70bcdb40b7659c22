namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Articulos
{
    /// <summary>
    /// Da la información principal de un artículo.
    /// </summary>
    public interface IArticulosDameFicha
    {
        /// <summary>
        /// Da la información principal de un artículo.
        /// </summary>
        /// <param name="p_articulo_cod">El artículo.</param>
        Task<Articulo> EjecutaAsync(string p_articulo_cod);

		/// <summary>
		/// The read model for a single article. It has the same fields as the list item, but a
		/// separate type keeps the two contracts free to diverge.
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
			/// Held by reference. Mutating the dictionary from outside changes what this instance
			/// reports.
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
				// Plain assignment with no checks, so the values come back exactly as the caller
				// built them.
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
				// Deconstruction order mirrors the constructor. Reordering one without the other
				// swaps values silently.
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
