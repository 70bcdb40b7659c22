/*
 * Declares the contract for listing a task's resource slots, with optional filter, ordering and
 * paging. Each Recurso has a number, a type and a default RecursoOpcion, and that option carries a
 * resource, a percentage and a category. Both classes are immutable carriers: their constructors
 * fill every init property, and their Deconstruct methods return the properties in the same order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasRecursosDameLista
{
    /// <summary>
    /// The task code is required; the filter, ordering, page and page size are nullable.
    /// </summary>
    Task<Recurso[]> EjecutaAsync(string p_tarea_cod, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Recurso
    {
        /// <summary>
        /// N_recurso is an int of the same kind that ITareasRecursosOpcionesDameLista takes as
        /// p_n_recurso to list the options for one slot.
        /// </summary>
        public int               N_recurso        { get; init; }
        public string            Tipo             { get; init; }
        /// <summary>
        /// Only a single option is embedded here; the nested RecursoOpcion has the same eight
        /// fields, in the same order, as ITareasRecursosOpcionesDameLista.Opcion.
        /// </summary>
        public RecursoOpcion     Opcion_por_defecto { get; init; }

        public Recurso(int p_n_recurso, string p_tipo, RecursoOpcion p_opcion_por_defecto)
        {
            N_recurso           = p_n_recurso;
            Tipo                = p_tipo;
            Opcion_por_defecto  = p_opcion_por_defecto;
        }

        public void Deconstruct(out int p_n_recurso, out string p_tipo, out RecursoOpcion p_opcion_por_defecto)
        {
            p_n_recurso         = N_recurso;
            p_tipo              = Tipo;
            p_opcion_por_defecto = Opcion_por_defecto;
        }

        public class RecursoOpcion
        {
            public   int N_opcion            { get; init; }
            /// <summary>
            /// All resource and category members are nullable, so an option may carry only its
            /// number and percentage.
            /// </summary>
            public   string? Recurso_cod       { get; init; }
            public   string? Recurso_nom       { get; init; }
            public   string? Recurso_des       { get; init; }
            public   string? Recurso_ima       { get; init; }
            /// <summary>
            /// Porcentaje is a decimal, which keeps base-10 percentages exact.
            /// </summary>
            public   decimal Porcentaje        { get; init; }
            public   string? Categoria_cod     { get; init; }
            public   string? Categoria_nom     { get; init; }

            public RecursoOpcion(int p_n_opcion, string? p_recurso_cod, string? p_recurso_nom, string? p_recurso_des, string? p_recurso_ima, decimal p_porcentaje, string? p_categoria_cod, string? p_categoria_nom)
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
            /// Out parameters follow the constructor order of the eight fields.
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
}
