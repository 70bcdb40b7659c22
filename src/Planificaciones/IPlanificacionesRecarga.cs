/*
 * Declares one asynchronous operation taking p_planificacion_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones
{
    public interface IPlanificacionesRecarga
    {
        Task EjecutaAsync(string p_planificacion_cod);
    }
}
