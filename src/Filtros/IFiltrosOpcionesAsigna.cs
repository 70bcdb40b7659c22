/*
 * Declares the contract for setting the field values of one numbered option of a filter. It
 * returns that option with its number and fields. The input fields and output fields use two
 * separate record types of the same shape.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

public interface IFiltrosOpcionesAsigna
{
    /// <summary>
    /// Inside the interface, Campo here names the interface-level type, while Opcion.Campos uses
    /// the Campo nested in Opcion. The two are distinct types, so values must be copied across.
    /// </summary>
    Task<Opcion> EjecutaAsync(string p_filtro_cod, int p_n_opcion, Campo[] p_campos);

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
        /// The output field type; its members match the interface-level Campo but it cannot be
        /// assigned to it.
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
    /// The input field type: a name paired with a value of any kind.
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
