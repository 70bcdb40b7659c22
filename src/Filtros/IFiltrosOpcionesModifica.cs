/*
 * Declares the contract for changing one option of a filter through JSON Patch operations. It
 * returns either the updated option or a set of operations.
 */
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

public interface IFiltrosOpcionesModifica
{
    /// <summary>
    /// p_peticion is nullable here, while the JSON Patch variant requires an array.
    /// </summary>
    Task<Opcion> EjecutaAsync(string p_filtro_cod, int p_n_opcion, JsonPatchOperacion[]? p_peticion);

    public record class Opcion
    {
        public int N_opcion { get; init; }
        public Campo[] Campos { get; init; }

        public Opcion(int p_n_opcion, Campo[] p_campos)
        {
            N_opcion = p_n_opcion;
            Campos = p_campos;
        }

        public void Deconstruct(out int p_n_opcion, out Campo[] p_campos)
        {
            p_n_opcion = N_opcion;
            p_campos = Campos;
        }

        /// <summary>
        /// Each field is a name with an object value; the record does not check the value's type.
        /// </summary>
        public record class Campo
        {
            public object Valor { get; init; }
            public string Nombre { get; init; }

            public Campo(object p_valor, string p_nombre)
            {
                Valor = p_valor;
                Nombre = p_nombre;
            }

            public void Deconstruct(out object p_valor, out string p_nombre)
            {
                p_valor = Valor;
                p_nombre = Nombre;
            }
        }
    }

    /// <summary>
    /// Same filter code, option number and operations as EjecutaAsync, but it yields
    /// JsonPatchOperacion[] rather than an Opcion.
    /// </summary>
    Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_filtro_cod, int p_n_opcion, JsonPatchOperacion[] p_peticion);
}
