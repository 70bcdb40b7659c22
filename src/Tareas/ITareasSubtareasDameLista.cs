/*
 * Declares the contract for listing a task's subtasks, with optional filter, ordering and paging,
 * as pairs of a subtask code and a decimal time that can be unpacked with Deconstruct.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasSubtareasDameLista
{
    Task<Subtarea[]> EjecutaAsync(string p_tarea_cod, Condicion ? p_filtros, Ordenacion ? p_orden, int ? p_pagina, int ? p_elementos);

    public class Subtarea
    {
        public string Subtarea_cod { get; init; }
        /// <summary>
        /// Tiempo is a decimal, which keeps fractional amounts exact.
        /// </summary>
        public decimal Tiempo { get; init; }

        public Subtarea(string p_subtarea_cod, decimal p_tiempo)
        {
            Subtarea_cod = p_subtarea_cod;
            Tiempo = p_tiempo;
        }

        public void Deconstruct(out string p_subtarea_cod, out decimal p_tiempo)
        {
            p_subtarea_cod = Subtarea_cod;
            p_tiempo = Tiempo;
        }
    }
}
