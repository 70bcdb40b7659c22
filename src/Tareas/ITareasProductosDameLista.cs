/*
 * Declares the contract for listing the articles tied to one task as products, with optional
 * filter, ordering and paging, returned as an array of Articulo. Articulo is an immutable carrier
 * of code, planning code, name, description, image, unit and extra data, which is filled by its
 * constructor and unpacked by Deconstruct in that order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasProductosDameLista
{
    /// <summary>
    /// The task code is required, and the four query arguments may each be null.
    /// </summary>
    Task<Articulo[]> EjecutaAsync(string p_tarea_cod, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Articulo
    {
        public string?  Cod                   { get; init; }
        public string  Planificacion_cod     { get; init; }
        public string  Nombre                { get; init; }
        public string  Descripcion           { get; init; }
        public string? Imagen                { get; init; }
        /// <summary>
        /// Unidad is non-nullable, while Cod and Imagen may be null.
        /// </summary>
        public string  Unidad                { get; init; }

        /// <summary>
        /// The constructor keeps the caller's dictionary reference.
        /// </summary>
        public Dictionary<string, string> Datos_extra { get; init; }

        public Articulo(string? p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string? p_imagen, string p_unidad, Dictionary<string, string> p_datos_extra)
        {
            Cod                 = p_cod;
            Planificacion_cod   = p_planificacion_cod;
            Nombre              = p_nombre;
            Descripcion         = p_descripcion;
            Imagen              = p_imagen;
            Unidad              = p_unidad;
            Datos_extra         = p_datos_extra;
        }

        /// <summary>
        /// Returns the seven values in constructor order.
        /// </summary>
        public void Deconstruct(out string? p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string? p_imagen, out string p_unidad, out Dictionary<string, string> p_datos_extra)
        {
            p_cod               = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre            = Nombre;
            p_descripcion       = Descripcion;
            p_imagen            = Imagen;
            p_unidad            = Unidad;
            p_datos_extra       = Datos_extra;
        }
    }
}
