namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes
{
    /// <summary>
    /// Actualiza los datos de un ajuste. Cuando un ajuste no existe se crea.
    /// </summary>
    public interface IAjustesAsigna
    {
        /// <summary>
        /// Actualiza los datos de un ajuste. Cuando un ajuste no existe se crea.
        /// </summary>
        /// <param name="p_usuario_cod">El usuario.</param>
        /// <param name="p_ajuste_cod">El ajuste.</param>
        /// <param name="p_datos">Los datos.</param>
        Task<Ajuste> EjecutaAsync(string p_usuario_cod, string p_ajuste_cod, object p_datos);

		/// <summary>
		/// Datos is typed as object, so any shape of setting data can be stored. Callers must know
		/// the concrete type to read it back.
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
				// Stored by reference without copying or type checks. A null value is kept as
				// null.
				Datos = p_datos;
			}

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">Código del ajuste.</param>
            /// <param name="p_datos">Los datos.</param>
            public void Deconstruct(out string p_cod, out object p_datos)
			{
				// Order matches the constructor: code first, then data.
				p_cod = Cod;
				p_datos = Datos;
			}
		}
	}
}
