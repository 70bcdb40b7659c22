/*
 * Fetches one resource by code, taking three optional Boolean flags, and returns a Recurso record
 * asynchronously. A Recurso holds its plan code, descriptive strings, a category, an optional
 * DateTime range, a decimal Tiempo and an optional string dictionary. It also holds two arrays of
 * nested records: RecursoGrupo entries with the same descriptive fields, and RecursoCapacidad
 * entries of start, end and decimal time. Every nested type only holds data: its primary
 * constructor seeds init-only properties, and its Deconstruct returns them in constructor order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

public interface IRecursosDameFicha
{
    /// <summary>
    /// The three flags are Boolean?, so each has three states: true, false and null. An
    /// implementation can therefore tell an omitted flag from an explicit false.
    /// </summary>
    Task<Recurso> EjecutaAsync(
        string          p_recurso_cod    ,
         Boolean? p_extras         , Boolean? p_extras_grupos  , Boolean? p_extras_capacidades);


    /// <summary>
    /// Takes thirteen positional arguments, seven of them String, so the compiler will not flag two
    /// strings passed in swapped slots.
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
        /// Unlike a plan's DateOnly range, a resource's Inicio and Fin are nullable DateTime
        /// values. Either end may be absent, and both include a time of day.
        /// </summary>
        public DateTime?          Inicio                    { get; init; } = p_inicio                  ;
        public DateTime?          Fin                       { get; init; } = p_fin                     ;
        /// <summary>
        /// Tiempo is decimal, so sums stay exact in base ten. For example, 0.1m + 0.2m equals 0.3m,
        /// where double gives 0.30000000000000004.
        /// </summary>
        public decimal                              Tiempo             { get; init; } = p_tiempo           ;
        /// <summary>
        /// Datos_extra is nullable, so a missing dictionary and an empty one are different states
        /// for readers.
        /// </summary>
        public Dictionary<string, string>? Datos_extra        { get; init; } = p_datos_extra      ;
        /// <summary>
        /// Grupos and Capacidades are annotated non-nullable, unlike Datos_extra. The annotation is
        /// only a compile-time hint, and the arrays are stored by reference as passed.
        /// </summary>
        public RecursoGrupo[]             Grupos             { get; init; } = p_grupos           ;
        public RecursoCapacidad[]         Capacidades        { get; init; } = p_capacidades      ;
   

        /// <summary>
        /// The out order matches the constructor. The unqualified RecursoGrupo and RecursoCapacidad
        /// here name the same nested types as Recurso.RecursoGrupo and Recurso.RecursoCapacidad in
        /// the constructor.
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
        /// Group entry with its own Planificacion_cod. The constructor stores it as given and does
        /// not compare it with the owning Recurso's code.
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
        /// One capacity slot. Inicio and Fin are required DateTime values, stored as given
        /// whichever is earlier, with a decimal Tiempo alongside.
        /// </summary>
        public class RecursoCapacidad(
            DateTime p_inicio,
            DateTime p_fin,
            decimal p_tiempo)
        {
            public DateTime  Inicio { get; init; } = p_inicio;
            public DateTime  Fin    { get; init; } = p_fin;
            public decimal Tiempo { get; init; } = p_tiempo;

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
