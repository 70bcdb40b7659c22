namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes
{
    /// <summary>
    /// Da la información principal de un ajuste.
    /// </summary>
    public interface IAjustesDameFicha
    {
        /// <summary>
        /// Da la información principal de un ajuste.
        /// </summary>
        /// <param name="p_usuario_cod">El usuario.</param>
        /// <param name="p_ajuste_cod">El ajuste.</param>
        Task<Ajuste> EjecutaAsync(string p_usuario_cod, string p_ajuste_cod);

		/// <summary>
		/// The read result for one setting. Datos comes back as object, so the caller casts it to
		/// the type it expects.
		/// </summary>
		public class Ajuste
		{
			public string Cod { get; init; }
			public object Datos { get; init; }

            /// <summary>
            /// Constructor parametrizado.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public Ajuste(string p_cod, object p_datos)
			{
				Cod = p_cod;
				// Plain assignment with no validation of the code or the data.
				Datos = p_datos;
			}

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public void Deconstruct(out string p_cod, out object p_datos)
			{
				// Order matches the constructor parameters.
				p_cod = Cod;
				p_datos = Datos;
			}
		}
	}
}
