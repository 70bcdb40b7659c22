/*
 * Declares the contract for listing the options of one resource slot of a task, chosen by
 * p_tarea_cod and p_n_recurso, with optional filter, ordering and paging. Each Opcion has the same
 * eight fields in the same order as ITareasRecursosDameLista.Recurso.RecursoOpcion, so converting
 * between the two is a one-to-one positional copy.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasRecursosOpcionesDameLista
{
    /// <summary>
    /// The task code and the slot number are required; the four query arguments may each be null.
    /// </summary>
    Task<Opcion[]> EjecutaAsync(string p_tarea_cod, int p_n_recurso, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Opcion
    {
        public   int N_opcion            { get; init; }
        /// <summary>
        /// Every string member is nullable, so an option can have no resource or category.
        /// </summary>
        public   string? Recurso_cod       { get; init; }
        public   string? Recurso_nom       { get; init; }
        public   string? Recurso_des       { get; init; }
        public   string? Recurso_ima       { get; init; }
        /// <summary>
        /// Porcentaje is a decimal and is not nullable.
        /// </summary>
        public   decimal Porcentaje        { get; init; }
        public   string? Categoria_cod     { get; init; }
        public   string? Categoria_nom     { get; init; }

        public Opcion(int p_n_opcion, string? p_recurso_cod, string? p_recurso_nom, string? p_recurso_des, string? p_recurso_ima, decimal p_porcentaje, string? p_categoria_cod, string? p_categoria_nom)
        {
            N_opcion        = p_n_opcion;
            Recurso_cod     = p_recurso_cod;
            Recurso_nom     = p_recurso_nom;
            Recurso_des     = p_recurso_des;
            Recurso_ima     = p_recurso_ima;
            Porcentaje      = p_porcentaje;
            Categoria_cod   = p_categoria_cod;
            Categoria_nom   = p_categoria_nom;
        }

        /// <summary>
        /// Deconstruct returns the eight values in constructor order.
        /// </summary>
        public void Deconstruct(out int p_n_opcion, out string? p_recurso_cod, out string? p_recurso_nom, out string? p_recurso_des, out string? p_recurso_ima, out decimal p_porcentaje, out string? p_categoria_cod, out string? p_categoria_nom)
        {
            p_n_opcion      = N_opcion;
            p_recurso_cod   = Recurso_cod;
            p_recurso_nom   = Recurso_nom;
            p_recurso_des   = Recurso_des;
            p_recurso_ima   = Recurso_ima;
            p_porcentaje    = Porcentaje;
            p_categoria_cod = Categoria_cod;
            p_categoria_nom = Categoria_nom;
        }
    }
}
