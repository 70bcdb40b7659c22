/*
 * Declares one asynchronous operation taking p_grupo_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Grupos
{
    public interface IGruposElimina
    {
        Task EjecutaAsync(string p_grupo_cod);
    }
}
