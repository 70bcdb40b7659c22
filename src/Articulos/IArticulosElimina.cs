/*
 * Declares one asynchronous operation taking p_articulo_cod and returning no result.
 */
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Articulos
{
    public interface IArticulosElimina
    {
        Task EjecutaAsync(string p_articulo_cod);
    }
}
