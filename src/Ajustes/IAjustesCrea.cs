namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes
{
    /// <summary>
    /// Crear un ajuste nuevo.
    /// </summary>
    public interface IAjustesCrea
    {
        /// <summary>
        /// Crear un ajuste nuevo.
        /// </summary>
        /// <param name="p_usuario_cod">El usuario.</param>
        /// <param name="p_ajuste_cod">El ajuste.</param>
        /// <param name="p_datos">Los datos a asignar.</param>
        Task<Ajuste> EjecutaAsync(string p_usuario_cod, string p_ajuste_cod, object p_datos);

		/// <summary>
		/// Result of creating a setting. It has the same shape as the other Ajuste types but is a
		/// distinct type.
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
				// The data object is stored as received, and any type is accepted, including null.
				Datos = p_datos;
			}

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public void Deconstruct(out string p_cod, out object p_datos)
			{
				// Deconstruct yields code then data, the same order as the constructor.
				p_cod = Cod;
				p_datos = Datos;
			}
		}
	}
}
