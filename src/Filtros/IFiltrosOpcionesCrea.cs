/*
 * Declares the contract for adding an option to a filter from name and value pairs. It returns the
 * option with its assigned number and fields.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

public interface IFiltrosOpcionesCrea
{
    /// <summary>
    /// No option number is passed, so the caller learns N_opcion only from the returned Opcion;
    /// p_campos uses the interface-level Campo.
    /// </summary>
    Task<Opcion> EjecutaAsync(string p_filtro_cod, Campo[] p_campos);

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
        /// Nested in Opcion and distinct from the interface-level Campo below, so results cannot be
        /// passed back in without copying.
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
    /// The input type for EjecutaAsync; Valor is object, so it can carry a value of any type.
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
