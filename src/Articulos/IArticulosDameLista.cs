using Dalrazo.Filtros;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Articulos
{
    /// <summary>
    /// Obtiene una lista de artículos.
    /// </summary>
    public interface IArticulosDameLista
    {
        /// <summary>
        /// Obtiene una lista de artículos.
        /// </summary>
        /// <param name="p_planificacion_cod">Código de la planificación.</param>
        /// <param name="p_filtros">Filtros a aplicar.</param>
        /// <param name="p_orden">Orden a aplicar.</param>
        /// <param name="p_pagina">Números de página.</param>
        /// <param name="p_elementos">Número de elementos.</param>
        Task<Articulo[]> EjecutaAsync(string p_planificacion_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos);

		/// <summary>
		/// List element type. EjecutaAsync returns an array of these, filtered, ordered and paged
		/// by the nullable arguments, which the contract allows to be null.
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
			/// Each item holds its own dictionary reference, as passed to the constructor.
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
				// No checks are made, so items keep whatever values the source provided.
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
				// Keep this order in step with the constructor parameters.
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
