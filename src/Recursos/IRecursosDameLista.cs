/*
 * Lists the resources of a plan under a filter condition, with optional ordering, paging and three
 * optional Boolean flags, and returns them asynchronously as an array of Recurso records. Recurso
 * and its nested RecursoGrupo and RecursoCapacidad have the same shape as in IRecursosDameFicha
 * but are separate types declared here, so values have to be mapped between the two interfaces.
 * All of them only hold data: primary constructors fill init-only properties, and Deconstruct
 * returns the values in constructor order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Collections.Concurrent;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

public interface IRecursosDameLista
{
    /// <summary>
    /// p_filtros is a non-nullable Condicion here, whereas IPlanificacionesDameLista accepts a
    /// nullable one. The page, page size and the three flags are nullable, so null is distinct from
    /// 0 or false.
    /// </summary>
    Task<Recurso[]> EjecutaAsync(
        string p_planificacion_cod,
        Dalrazo.Filtros.Condicion p_filtros,
        Dalrazo.Filtros.Ordenacion? p_orden,
       Int32? p_pagina, Int32? p_elementos, Boolean? p_extras, Boolean? p_extras_grupos,  Boolean? p_extras_capacidades);


    /// <summary>
    /// Built positionally from thirteen arguments, seven of them String, so argument order is the
    /// only guard against swapped text fields.
    /// </summary>
    public class Recurso(
        String                                      p_cod              ,
        String                                      p_planificacion_cod,
        String               p_nombre           ,
        String               p_descripcion      ,
        String               p_imagen           ,
        String               p_categoria_cod    ,
        String               p_categoria_nom    ,
        DateTime?          p_inicio                  ,
        DateTime?          p_fin                     ,
        decimal                                     p_tiempo           ,
        Dictionary<string, string>? p_datos_extra      ,
        Recurso.RecursoGrupo[]             p_grupos           ,
        Recurso.RecursoCapacidad[]        p_capacidades      )
    {
        public String                              Cod                { get; init; } = p_cod              ;
        public String                              Planificacion_cod  { get; init; } = p_planificacion_cod;
        public String               Nombre             { get; init; } = p_nombre           ;
        public String               Descripcion        { get; init; } = p_descripcion      ;
        public String               Imagen             { get; init; } = p_imagen           ;
        public String               Categoria_cod      { get; init; } = p_categoria_cod    ;
        public String               Categoria_nom      { get; init; } = p_categoria_nom    ;
        /// <summary>
        /// Inicio and Fin are nullable DateTime, so a resource may have a partial or missing range.
        /// The constructor stores each one as given.
        /// </summary>
        public DateTime?          Inicio                    { get; init; } = p_inicio                  ;
        public DateTime?          Fin                       { get; init; } = p_fin                     ;
        /// <summary>
        /// Decimal keeps base-ten fractions exact: 0.1m times 3 is exactly 0.3m.
        /// </summary>
        public decimal                              Tiempo             { get; init; } = p_tiempo           ;
        /// <summary>
        /// Datos_extra may be null. When present it maps string keys to string values, so typed
        /// extras arrive as text and need parsing by the reader.
        /// </summary>
        public Dictionary<string, string>? Datos_extra        { get; init; } = p_datos_extra      ;
        /// <summary>
        /// Both arrays are stored as the same references the caller passed. Init prevents
        /// reassigning Grupos or Capacidades, not altering their elements.
        /// </summary>
        public RecursoGrupo[]             Grupos             { get; init; } = p_grupos           ;
        public RecursoCapacidad[]         Capacidades        { get; init; } = p_capacidades      ;


        /// <summary>
        /// Thirteen outs in constructor order. Since most are String, keeping this order in step
        /// with the constructor is what keeps positional deconstruction correct.
        /// </summary>
        public void Deconstruct(
            out String                                      p_cod              ,
            out String                                      p_planificacion_cod,
            out String               p_nombre           ,
            out String               p_descripcion      ,
            out String               p_imagen           ,
            out String               p_categoria_cod    ,
            out String               p_categoria_nom    ,
            out DateTime?          p_inicio                  ,
            out DateTime?          p_fin                     ,
            out decimal                                     p_tiempo           ,
            out Dictionary<string, string>? p_datos_extra      ,
            out RecursoGrupo[]             p_grupos           ,
            out RecursoCapacidad[]            p_capacidades      )
        {
            p_cod               = Cod              ;
            p_planificacion_cod = Planificacion_cod;
            p_nombre            = Nombre           ;
            p_descripcion       = Descripcion      ;
            p_imagen            = Imagen           ;
            p_categoria_cod     = Categoria_cod    ;
            p_categoria_nom     = Categoria_nom    ;
            p_inicio            = Inicio           ;
            p_fin               = Fin              ;
            p_tiempo            = Tiempo           ;
            p_datos_extra       = Datos_extra      ;
            p_grupos            = Grupos           ;
            p_capacidades       = Capacidades      ;
        }

        /// <summary>
        /// Group entry that repeats the resource's descriptive fields plus its own
        /// Planificacion_cod, which the constructor stores without checking it against the owning
        /// Recurso.
        /// </summary>
        public class RecursoGrupo(
            String               p_cod              ,
            String               p_planificacion_cod,
            String               p_nombre           ,
            String               p_descripcion      ,
            String               p_imagen           ,
            String               p_categoria_cod    ,
            String               p_categoria_nom    ,
            Dictionary<string, string>? p_datos_extra)
        {
            public String               Cod               { get; init;  } = p_cod               ;
            public String               Planificacion_cod { get; init;  } = p_planificacion_cod ;
            public String               Nombre            { get; init;  } = p_nombre            ;
            public String               Descripcion       { get; init;  } = p_descripcion       ;
            public String               Imagen            { get; init; } = p_imagen             ;
            public String               Categoria_cod     { get; init; } = p_categoria_cod      ;
            public String               Categoria_nom     { get; init; } = p_categoria_nom      ;
            /// <summary>
            /// Nullable like the resource's own Datos_extra: null and an empty dictionary are
            /// separate states.
            /// </summary>
            public Dictionary<string, string>? Datos_extra       { get; init; } = p_datos_extra        ;

            public void Deconstruct(
                out String p_cod              ,
                out String p_planificacion_cod,
                out String p_nombre           ,
                out String p_descripcion      ,
                out String p_imagen           ,
                out String p_categoria_cod    ,
                out String p_categoria_nom    ,
                out Dictionary<string, string>?  p_datos_extra       )
            {
                p_cod               = Cod              ;
                p_planificacion_cod = Planificacion_cod;
                p_nombre            = Nombre           ;
                p_descripcion       = Descripcion      ;
                p_imagen           = Imagen           ;
                p_categoria_cod     = Categoria_cod    ;
                p_categoria_nom     = Categoria_nom    ;
                p_datos_extra       = Datos_extra      ;
            }
        }

        /// <summary>
        /// Capacity slot with non-nullable Inicio and Fin, so unlike the resource's own range both
        /// ends always have a value. No ordering between them is enforced here.
        /// </summary>
        public class RecursoCapacidad(
            DateTime p_inicio,
            DateTime p_fin,
            decimal p_tiempo)
        {
            public DateTime  Inicio { get; init; } = p_inicio;
            public DateTime  Fin    { get; init; } = p_fin;
            public decimal Tiempo { get; init; } = p_tiempo;

            /// <summary>
            /// Returns Inicio, Fin and Tiempo in constructor order, which enables var (inicio, fin,
            /// tiempo) = capacidad.
            /// </summary>
            public void Deconstruct(
                out DateTime  p_inicio,
                out DateTime  p_fin,
                out decimal p_tiempo)
            {
                p_inicio = Inicio;
                p_fin    = Fin;
                p_tiempo = Tiempo;
            }
        }
    }
}
