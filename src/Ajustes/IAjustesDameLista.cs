using Dalrazo.Filtros;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes
{
    /// <summary>
    /// Obtiene una lista de ajustes.
    /// </summary>
    public interface IAjustesDameLista
    {
        /// <summary>
        /// Obtiene una lista de ajustes.
        /// </summary>
        /// <param name="p_usuario_cod">El usuario.</param>
        /// <param name="p_filtros">Filtros a aplicar.</param>
        /// <param name="p_orden">Orden a aplicar.</param>
        /// <param name="p_pagina">Números de página.</param>
        /// <param name="p_elementos">Número de elementos.</param>
        Task<Ajuste[]> EjecutaAsync(string p_usuario_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos);

		/// <summary>
		/// List element for a user's settings. Filters, ordering and paging are nullable, so the
		/// contract allows calls with none of them.
		/// </summary>
		public class Ajuste
		{
			public string Cod { get; init; }
			/// <summary>
			/// Typed as object, so elements in one list may hold data of different types.
			/// </summary>
			public object Datos { get; init; }

            /// <summary>
            /// Constructor parametrizado.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public Ajuste(string p_cod, object p_datos)
			{
				Cod = p_cod;
				// Stored without checks or copying.
				Datos = p_datos;
			}

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public void Deconstruct(out string p_cod, out object p_datos)
			{
				// Deconstruct order mirrors the constructor: code, then data.
				p_cod = Cod;
				p_datos = Datos;
			}
		}
	}
}
