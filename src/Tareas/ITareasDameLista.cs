/*
 * Declares the contract for listing the tasks of one planning, named by p_planificacion_cod, with
 * optional filter, ordering, page and page size, returned as an array of Tarea. Tarea is an
 * immutable carrier: its constructor fills all eleven init properties, and Deconstruct yields them
 * in the same order, so a row can be unpacked positionally.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasDameLista
{
    /// <summary>
    /// Only the planning code is required; any of the four query arguments may be null.
    /// </summary>
    Task<Tarea[]> EjecutaAsync(string p_planificacion_cod, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Tarea
    {
        public string? Cod                { get; init; }
        public string  Planificacion_cod     { get; init; }
        public string  Nombre                { get; init; }
        public string  Descripcion           { get; init; }
        public string? Imagen                { get; init; }
        public string? Categoria_cod          { get; init; }
        public string? Categoria_nom          { get; init; }
        public DateTime Creacion              { get; init; }
        /// <summary>
        /// Plazo is nullable, unlike Creacion, so code that sorts or compares dates has to handle a
        /// missing value.
        /// </summary>
        public DateTime? Plazo                { get; init; }
        public bool     Subcontratada         { get; init; }
        /// <summary>
        /// The constructor keeps the caller's dictionary reference rather than a copy.
        /// </summary>
        public Dictionary<string, string> Datos_extra { get; init; }

        public Tarea(string? p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string? p_imagen, string? p_categoria_cod, string? p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
        {
            Cod                 = p_cod;
            Planificacion_cod   = p_planificacion_cod;
            Nombre              = p_nombre;
            Descripcion         = p_descripcion;
            Imagen              = p_imagen;
            Categoria_cod       = p_categoria_cod;
            Categoria_nom       = p_categoria_nom;
            Creacion            = p_creacion;
            Plazo               = p_plazo;
            Subcontratada       = p_subcontratada;
            Datos_extra         = p_datos_extra;
        }

        /// <summary>
        /// Deconstruct returns the values in constructor order.
        /// </summary>
        public void Deconstruct(out string? p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string? p_imagen, out string? p_categoria_cod, out string? p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
        {
            p_cod               = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre            = Nombre;
            p_descripcion       = Descripcion;
            p_imagen            = Imagen;
            p_categoria_cod     = Categoria_cod;
            p_categoria_nom     = Categoria_nom;
            p_creacion          = Creacion;
            p_plazo             = Plazo;
            p_subcontratada     = Subcontratada;
            p_datos_extra       = Datos_extra;
        }
    }
}
