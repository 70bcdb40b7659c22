/*
 * Declares the contract for listing what one task, named by p_tarea_cod, consumes, with optional
 * filter, ordering and paging, returned as an array of Consumo. Each Consumo pairs an article's
 * code, name, description, image and unit with a decimal quantity, and can be built and unpacked
 * positionally.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasConsumosDameLista
{
    /// <summary>
    /// Only the task code is required; the filter, ordering, page and page size may each be null.
    /// </summary>
    Task<Consumo[]> EjecutaAsync(string p_tarea_cod, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Consumo
    {
        public string Articulo_cod { get; init; }
        public string Articulo_nom { get; init; }
        public string Articulo_des { get; init; }
        public string? Articulo_ima { get; init; }
        public string Articulo_uni { get; init; }
        /// <summary>
        /// Cantidad is a decimal, so fractional quantities keep exact base-10 precision.
        /// </summary>
        public decimal Cantidad { get; init; }

        public Consumo(string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string? p_articulo_ima, string p_articulo_uni, decimal p_cantidad)
        {
            Articulo_cod = p_articulo_cod;
            Articulo_nom = p_articulo_nom;
            Articulo_des = p_articulo_des;
            Articulo_ima = p_articulo_ima;
            Articulo_uni = p_articulo_uni;
            Cantidad = p_cantidad;
        }

        /// <summary>
        /// Deconstruct returns the six values in constructor order.
        /// </summary>
        public void Deconstruct(out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string? p_articulo_ima, out string p_articulo_uni, out decimal p_cantidad)
        {
            p_articulo_cod = Articulo_cod;
            p_articulo_nom = Articulo_nom;
            p_articulo_des = Articulo_des;
            p_articulo_ima = Articulo_ima;
            p_articulo_uni = Articulo_uni;
            p_cantidad = Cantidad;
        }
    }
}
