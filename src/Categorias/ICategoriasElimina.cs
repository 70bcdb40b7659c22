/*
 * Declares one asynchronous operation taking p_categoria_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Categorias
{
    public interface ICategoriasElimina
    {
        Task EjecutaAsync(string p_categoria_cod);
    }
}
