/*
 * Declares one asynchronous operation taking p_configuracion_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones
{
    public interface IConfiguracionesElimina
    {
        Task EjecutaAsync(string p_configuracion_cod);
    }
}
