/*
 * Declares one asynchronous operation taking p_actividad_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades
{
    public interface IActividadesReplanifica
    {
        Task EjecutaAsync(string p_actividad_cod);
    }
}
