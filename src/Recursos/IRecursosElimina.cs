/*
 * Declares one asynchronous operation taking p_recurso_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos
{
    public interface IRecursosElimina
    {
        Task EjecutaAsync(string p_recurso_cod);
    }
}
