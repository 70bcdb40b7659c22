/*
 * Declares one asynchronous operation taking p_empresa_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Empresas
{
    public interface IEmpresasElimina
    {
        Task EjecutaAsync(string p_empresa_cod);
    }
}
