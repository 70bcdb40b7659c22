/*
 * Declares one asynchronous operation taking p_usuario_cod and p_ajuste_cod, returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes
{
    public interface IAjustesElimina 
    {
        Task EjecutaAsync(string p_usuario_cod, string p_ajuste_cod);
    }
}
