/*
 * Declares one asynchronous operation taking p_tarea_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas
{
    public interface ITareasElimina
    {
        Task EjecutaAsync(string p_tarea_cod);
    }
}
