/*
 * Declares a paged, filtered listing of the resources under a group, together with the immutable
 * result shapes it returns. A caller passes a group code, a Condicion filter, an Ordenacion and
 * optional page values, and awaits an array of Recurso. Each Recurso carries its own Grupos and
 * Capacidades arrays, so one element holds the resource, the groups it belongs to and its capacity
 * windows. Every nested class pairs a positional constructor with a Deconstruct whose parameters
 * follow the property order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

public interface IGruposRecursosDameLista
{
    /// <summary>
    /// p_pagina and p_elementos are int?, so a caller may leave out either one; filtering and
    /// ordering travel as Condicion and Ordenacion objects rather than as loose parameters.
    /// </summary>
    Task<Recurso[]> EjecutaAsync(string p_grupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Nested in this interface, so it is a separate type from the equally shaped Recurso classes
    /// in the other resource interfaces; moving data between them means copying field by field, for
    /// example through Deconstruct.
    /// </summary>
    public class Recurso
    {
        public string Cod { get; init; }
        public string Planificacion_cod { get; init; }
        public string Nombre { get; init; }
        public string Descripcion { get; init; }
        public string Imagen { get; init; }
        public string Categoria_cod { get; init; }
        public string Categoria_nom { get; init; }
        /// <summary>
        /// Inicio and Fin are nullable here, while each RecursoCapacidad window has non-null dates,
        /// so consumers must handle a resource with no start or end.
        /// </summary>
        public DateTime? Inicio { get; init; }
        public DateTime? Fin { get; init; }
        public decimal Tiempo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }
        public RecursoGrupo[] Grupos { get; init; }
        public RecursoCapacidad[] Capacidades { get; init; }

        /// <summary>
        /// Assigns each argument to its property in the same order; the dictionary and both arrays
        /// are stored by reference, not copied, so later edits made through the caller's references
        /// show up here even though the properties are init-only.
        /// </summary>
        public Recurso(
            string p_cod,
            string p_planificacion_cod,
            string p_nombre,
            string p_descripcion,
            string p_imagen,
            string p_categoria_cod,
            string p_categoria_nom,
            DateTime? p_inicio,
            DateTime? p_fin,
            decimal p_tiempo,
            Dictionary<string, string> p_datos_extra,
            RecursoGrupo[] p_grupos,
            RecursoCapacidad[] p_capacidades
        )
        {
            Cod = p_cod;
            Planificacion_cod = p_planificacion_cod;
            Nombre = p_nombre;
            Descripcion = p_descripcion;
            Imagen = p_imagen;
            Categoria_cod = p_categoria_cod;
            Categoria_nom = p_categoria_nom;
            Inicio = p_inicio;
            Fin = p_fin;
            Tiempo = p_tiempo;
            Datos_extra = p_datos_extra;
            Grupos = p_grupos;
            Capacidades = p_capacidades;
        }

        /// <summary>
        /// Allows var (cod, planificacion, nombre, ...) = recurso with 13 targets in constructor
        /// order; a property added to one must go at the same position in the other.
        /// </summary>
        public void Deconstruct(
            out string p_cod,
            out string p_planificacion_cod,
            out string p_nombre,
            out string p_descripcion,
            out string p_imagen,
            out string p_categoria_cod,
            out string p_categoria_nom,
            out DateTime? p_inicio,
            out DateTime? p_fin,
            out decimal p_tiempo,
            out Dictionary<string, string> p_datos_extra,
            out RecursoGrupo[] p_grupos,
            out RecursoCapacidad[] p_capacidades
        )
        {
            p_cod = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre = Nombre;
            p_descripcion = Descripcion;
            p_imagen = Imagen;
            p_categoria_cod = Categoria_cod;
            p_categoria_nom = Categoria_nom;
            p_inicio = Inicio;
            p_fin = Fin;
            p_tiempo = Tiempo;
            p_datos_extra = Datos_extra;
            p_grupos = Grupos;
            p_capacidades = Capacidades;
        }

        /// <summary>
        /// Group summary embedded in each Recurso: identifying text, category and extra data only,
        /// with no dates, time or capacities.
        /// </summary>
        public class RecursoGrupo
        {
            public string Cod { get; init; }
            public string Planificacion_cod { get; init; }
            public string Nombre { get; init; }
            public string Descripcion { get; init; }
            public string Imagen { get; init; }
            public string Categoria_cod { get; init; }
            public string Categoria_nom { get; init; }
            public Dictionary<string, string> Datos_extra { get; init; }

            public RecursoGrupo(
                string p_cod,
                string p_planificacion_cod,
                string p_nombre,
                string p_descripcion,
                string p_imagen,
                string p_categoria_cod,
                string p_categoria_nom,
                Dictionary<string, string> p_datos_extra
            )
            {
                Cod = p_cod;
                Planificacion_cod = p_planificacion_cod;
                Nombre = p_nombre;
                Descripcion = p_descripcion;
                Imagen = p_imagen;
                Categoria_cod = p_categoria_cod;
                Categoria_nom = p_categoria_nom;
                Datos_extra = p_datos_extra;
            }

            public void Deconstruct(
                out string p_cod,
                out string p_planificacion_cod,
                out string p_nombre,
                out string p_descripcion,
                out string p_imagen,
                out string p_categoria_cod,
                out string p_categoria_nom,
                out Dictionary<string, string> p_datos_extra
            )
            {
                p_cod = Cod;
                p_planificacion_cod = Planificacion_cod;
                p_nombre = Nombre;
                p_descripcion = Descripcion;
                p_imagen = Imagen;
                p_categoria_cod = Categoria_cod;
                p_categoria_nom = Categoria_nom;
                p_datos_extra = Datos_extra;
            }
        }

        /// <summary>
        /// One capacity window, where Inicio and Fin bound the period and Tiempo is the decimal
        /// amount of time for it.
        /// </summary>
        public class RecursoCapacidad
        {
            public DateTime Inicio { get; init; }
            public DateTime Fin { get; init; }
            public decimal Tiempo { get; init; }

            public RecursoCapacidad(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
            {
                Inicio = p_inicio;
                Fin = p_fin;
                Tiempo = p_tiempo;
            }

            /// <summary>
            /// Returns the three values in constructor order, so (inicio, fin, tiempo) = c followed
            /// by new RecursoCapacidad(inicio, fin, tiempo) rebuilds an equal-valued window.
            /// </summary>
            public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
            {
                p_inicio = Inicio;
                p_fin = Fin;
                p_tiempo = Tiempo;
            }
        }
    }
}
