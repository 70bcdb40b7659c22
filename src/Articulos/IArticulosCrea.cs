namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Articulos
{
    /// <summary>
    /// Crear un artículo nuevo.
    /// </summary>
    public interface IArticulosCrea
    {
        /// <summary>
        /// Crear un artículo nuevo.
        /// </summary>
        /// <param name="p_planificacion_cod">Código de la planificación.</param>
        /// <param name="p_nombre">Nombre del artículo.</param>
        /// <param name="p_descripcion">Descripción del artículo.</param>
        /// <param name="p_imagen">Nombre de la imagen del artículo.</param>
        /// <param name="p_unidad">Unidad del artículo.</param>
        /// <param name="p_datos_extra">Datos extra.</param>
        Task<Articulo> EjecutaAsync(string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_unidad, Dictionary<string, string> p_datos_extra);

		/// <summary>
		/// The result of creation. Cod holds the code of the new article, since the request passes
		/// only the planning code and no article code.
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
			/// Extra data is kept as a free set of string key/value pairs. Keys are unique per
			/// dictionary, so a repeated key would have to be resolved before construction.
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
				// Assignments do no checking, so empty or null values reach the properties
				// unchanged.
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
				// Output order equals the constructor's parameter order, which keeps construction
				// and deconstruction symmetric.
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
