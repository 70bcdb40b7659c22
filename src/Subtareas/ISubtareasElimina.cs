/*
 * Declares one asynchronous operation taking p_subtarea_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas
{
    public interface ISubtareasElimina
    {
        Task EjecutaAsync(string p_subtarea_cod);
    }
}
