/*
 * Declares a paged, filtered listing of the subtasks of one configuration, returning an array of
 * Subtarea. The caller passes the configuration code, a Condicion, an Ordenacion and optional page
 * and page-size values. Each element has the same fields as the single-subtask result, but as a
 * separate type whose Tipo uses an enum declared inside Subtarea.
 */
using Dalrazo.Filtros;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas;

public interface ISubtareasDameLista
{
    /// <summary>
    /// Both paging arguments are int?, so either may be omitted; an empty array is a valid result
    /// type for a configuration with no matches.
    /// </summary>
    Task<Subtarea[]> EjecutaAsync(string p_configuracion_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public class Subtarea
    {
        public string Cod { get; init; }
        public string Configuracion_cod { get; init; }
        public string Nombre { get; init; }
        public bool Ajustable { get; init; }
        public SubtareaTipo Tipo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }

        public Subtarea(
            string p_cod,
            string p_configuracion_cod,
            string p_nombre,
            bool p_ajustable,
            SubtareaTipo p_tipo,
            Dictionary<string, string> p_datos_extra
        )
        {
            Cod = p_cod;
            Configuracion_cod = p_configuracion_cod;
            Nombre = p_nombre;
            Ajustable = p_ajustable;
            Tipo = p_tipo;
            Datos_extra = p_datos_extra;
        }

        /// <summary>
        /// Returns the fields in constructor order so positional deconstruction and construction
        /// round-trip.
        /// </summary>
        public void Deconstruct(
            out string p_cod,
            out string p_configuracion_cod,
            out string p_nombre,
            out bool p_ajustable,
            out SubtareaTipo p_tipo,
            out Dictionary<string, string> p_datos_extra
        )
        {
            p_cod = Cod;
            p_configuracion_cod = Configuracion_cod;
            p_nombre = Nombre;
            p_ajustable = Ajustable;
            p_tipo = Tipo;
            p_datos_extra = Datos_extra;
        }

        /// <summary>
        /// Nested here, so Tipo uses this enum, not any other SubtareaTipo; values run 0, 1, 2.
        /// </summary>
        public enum SubtareaTipo
        {
            [EnumMember(Value = "Unica")]
            Unica,

            [EnumMember(Value = "Inicial")]
            Inicial,

            [EnumMember(Value = "Diaria")]
            Diaria
        }
    }
}
