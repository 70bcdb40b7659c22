/*
 * Declares one asynchronous operation taking p_filtro_cod and integer p_n_opcion, returning
 * nothing.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    public interface IFiltrosOpcionesElimina
    {
        Task EjecutaAsync(string p_filtro_cod, int p_n_opcion);
    }
}
