/*
 * Declares the use case that takes an activity code and one integer index and asynchronously
 * returns a single Recurso. Its primary constructor fills eleven init-only properties, which
 * Deconstruct yields in constructor order.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades
{
    public interface IActividadesRecursosDameFicha
    {
        /// <summary>
        /// Unlike the assignment use case, only p_n_recurso is passed, with no option index, yet
        /// the returned Recurso still carries both N_recurso and N_opcion.
        /// </summary>
        Task<Recurso> EjecutaAsync(string p_actividad_cod, int p_n_recurso);

        /// <summary>
        /// This is its own nested type. An IActividadesRecursosAsigna.Recurso cannot be assigned to
        /// it, even though the members and their order match.
        /// </summary>
        public class Recurso(
            string p_tarea_cod, int p_n_recurso, int p_n_opcion, string p_tipo,
            string p_recurso_cod, string p_recurso_nom, decimal p_recurso_por, string p_recurso_des, string p_recurso_ima,
            string p_categoria_cod, string p_categoria_nom
        )
        {
            public string Tarea_cod { get; init; } = p_tarea_cod;
            public int N_recurso { get; init; } = p_n_recurso;
            public int N_opcion { get; init; } = p_n_opcion;
            public string Tipo { get; init; } = p_tipo;
            public string Recurso_cod { get; init; } = p_recurso_cod;
            public string Recurso_nom { get; init; } = p_recurso_nom;
            public decimal Recurso_por { get; init; } = p_recurso_por;
            public string Recurso_des { get; init; } = p_recurso_des;
            public string Recurso_ima { get; init; } = p_recurso_ima;
            public string Categoria_cod { get; init; } = p_categoria_cod;
            public string Categoria_nom { get; init; } = p_categoria_nom;

            /// <summary>
            /// Uses eleven out slots in constructor order.
            /// </summary>
            public void Deconstruct(
                out string p_tarea_cod, out int p_n_recurso, out int p_n_opcion, out string p_tipo,
                out string p_recurso_cod, out string p_recurso_nom, out decimal p_recurso_por, out string p_recurso_des, out string p_recurso_ima,
                out string p_categoria_cod, out string p_categoria_nom
            )
            {
                p_tarea_cod = Tarea_cod;
                p_n_recurso = N_recurso;
                p_n_opcion = N_opcion;
                p_tipo = Tipo;
                p_recurso_cod = Recurso_cod;
                p_recurso_nom = Recurso_nom;
                p_recurso_por = Recurso_por;
                p_recurso_des = Recurso_des;
                p_recurso_ima = Recurso_ima;
                p_categoria_cod = Categoria_cod;
                p_categoria_nom = Categoria_nom;
            }
        }
    }
}
