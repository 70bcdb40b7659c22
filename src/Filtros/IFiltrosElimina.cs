/*
 * Declares one asynchronous operation taking p_filtro_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    public interface IFiltrosElimina
    {
        Task EjecutaAsync(string p_filtro_cod);
    }
}
