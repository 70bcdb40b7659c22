/*
 * Declares one asynchronous operation taking p_escenario_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Escenarios
{
    public interface IEscenariosAplica
    {
        Task EjecutaAsync(string p_escenario_cod);
    }
}
