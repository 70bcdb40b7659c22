/*
 * Declares the contract for listing the options of one filter by a condition and an ordering, with
 * optional paging. Each option comes back as its number and fields.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

public interface IFiltrosOpcionesDameLista
{
    /// <summary>
    /// The filter code comes first, followed by the shared filter, order and nullable paging
    /// arguments.
    /// </summary>
    Task<Opcion[]> EjecutaAsync(string p_filtro_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record class Opcion
    {
        public int N_opcion { get; init; }
        /// <summary>
        /// Record equality compares this array by reference, not by its field values.
        /// </summary>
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
}
