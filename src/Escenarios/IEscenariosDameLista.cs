/*
 * Declares the contract for listing the scenarios of one planning code by a filter condition and
 * an ordering, with optional paging. Results come back as an array of immutable records, each with
 * its state.
 */
using Dalrazo.Filtros;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Escenarios;

public interface IEscenariosDameLista
{
    /// <summary>
    /// The planning code comes first, followed by the same filter, order and optional paging
    /// arguments as the company lists.
    /// </summary>
    Task<Escenario[]> EjecutaAsync(string p_planificacion_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record class Escenario
    {
        public string Cod { get; init; }
        public string Planificacion_cod { get; init; }
        public string Nombre { get; init; }
        public string Modo_cod { get; init; }
        /// <summary>
        /// Two rows with the same rule codes in separate arrays are not equal, because record
        /// equality compares arrays by reference.
        /// </summary>
        public string[] Reglas_cod { get; init; }
        public EscenarioEstado Estado { get; init; }

        public Escenario(string p_cod, string p_planificacion_cod, string p_nombre, string p_modo_cod, string[] p_reglas_cod, EscenarioEstado p_estado)
        {
            Cod = p_cod;
            Planificacion_cod = p_planificacion_cod;
            Nombre = p_nombre;
            Modo_cod = p_modo_cod;
            Reglas_cod = p_reglas_cod;
            Estado = p_estado;
        }

        public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_modo_cod, out string[] p_reglas_cod, out EscenarioEstado p_estado)
        {
            p_cod = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre = Nombre;
            p_modo_cod = Modo_cod;
            p_reglas_cod = Reglas_cod;
            p_estado = Estado;
        }

        /// <summary>
        /// There are three states, and each EnumMember value spells the member name unchanged.
        /// </summary>
        public enum EscenarioEstado { [EnumMember(Value = "Planificando")] Planificando, [EnumMember(Value = "Planificado")] Planificado, [EnumMember(Value = "Aplicando")] Aplicando }
    }
}
