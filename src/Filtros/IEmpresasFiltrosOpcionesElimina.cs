/*
 * Declares one asynchronous operation keyed by p_empresa_cod, p_filtro_cod and integer p_n_opcion,
 * returning nothing.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    public interface IEmpresasFiltrosOpcionesElimina
    {
        Task EjecutaAsync(string p_empresa_cod, string p_filtro_cod, int p_n_opcion);
    }
}
