using Dalrazo.Filtros;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

/// <summary>
/// Permite obtener un listado de las capacidades asignadas a un recurso.
/// </summary>
public interface IRecursosCapacidadesDameLista
{
    /// <summary>
    /// Ejecuta el caso de uso, obtiene el listado de las capacidades.
    /// </summary>
    /// <param name="p_recurso_cod">Código del recurso de donde sacar las capacidades.</param>
    /// <param name="p_agrupacion">
    /// Es en qué <em>medida</em> quiero obtener las capacidades:
    /// <list type="bullet">
    /// <item><term>Anual</term>: El tiempo disponible por año a partir de la fecha de <i>Inicio</i> (Fecha de implantación del recurso).</item>
    /// <item><term>Mensual</term>: El tiempo disponible por mes a partir de la fecha de <i>Inicio</i> (Fecha de implantación del recurso).</item>
    /// <item><term>Semanal</term>: El tiempo disponible por semana a partir de la fecha de <i>Inicio</i> (Fecha de implantación del recurso).</item>
    /// <item><term>Diaria</term>: El tiempo disponible por día a partir de la fecha de <i>Inicio</i> (Fecha de implantación del recurso).</item>
    /// <item><term>Unica</term>: Un resumen del tiempo disponible de acuerdo a las capacidades definidas.</item>
    /// <item><term>Ninguna</term>: Los tiempos disponibles según las capacidades definidas.</item>
    /// </list>
    /// </param>
    /// <param name="p_filtros">Filtro sobre las capacidades (<see cref="Capacidad.Inicio"/>).</param>
    /// <param name="p_orden">Definición del ordenamiento de este resultado.</param>
    /// <param name="p_pagina">Definición de qué página mostrar del resultado. si no se definen elementos, se ignoran las páginas.</param>
    /// <param name="p_elementos">Cuántos elementos mostrar por página. Si no se especifica se tomarán todos los elementos del resultado, ignorando páginas.</param>
    /// <returns>Devuelve un listado con los datos de cada capacidad.</returns>
    Task<Capacidad[]> EjecutaAsync(
        string p_recurso_cod,
        Agrupacion? p_agrupacion,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos
    );

    /// <summary>
    /// Determina cada cuánto tiempo debe repetirse cada capacidad en el listado obtenido.
    /// </summary>
    public enum Agrupacion
    {
        /// <summary>
        /// No prelimina nada.
        /// </summary>
        [EnumMember(Value = "Ninguna")]
        Ninguna = 0,

        /// <summary>
        /// Está sin definir de manera que no hay ninguna repetición, sólo se tienen en cuenta la capacidades asignadas.
        /// </summary>
        [EnumMember(Value = "Unica")]
        Unica = 1,

        /// <summary>
        /// La agrupación de todas las capacidades por año, a partir de la fecha inicial.
        /// </summary>
        [EnumMember(Value = "Anual")]
        Anual = 2,

        /// <summary>
        /// La agrupación de todas las capacidades por mes, a partir de la fecha inicial.
        /// </summary>
        [EnumMember(Value = "Mensual")]
        Mensual = 3,

        /// <summary>
        /// La agrupación de todas las capacidades por semana, a partir de la fecha inicial.
        /// </summary>
        [EnumMember(Value = "Semanal")]
        Semanal = 4,

        /// <summary>
        /// La agrupación de todas las capacidades por día, a partir de la fecha inicial.
        /// </summary>
        [EnumMember(Value = "Diaria")]
        Diaria = 5
    }

    /// <summary>
    /// La estructura (tipo de dato) de cada capacidad que será devuelto.
    /// </summary>
    public class Capacidad
    {
        /// <summary>La fecha y hora del comienzo de la disponibilidad.</summary>
        public DateTime Inicio { get; init; }

        /// <summary>La fecha y hora del final de la dispobibilidad.</summary>
        public DateTime Fin { get; init; }

        /// <summary>La cantidad total de tiempo (en horas) que está disponible dentro del período indicado.</summary>
        public decimal Tiempo { get; init; }

        /// <summary>
        /// Nothing checks that Fin is after Inicio or that Tiempo is non-negative; the values are
        /// stored as given.
        /// </summary>
        public Capacidad(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
        {
            Inicio = p_inicio;
            Fin = p_fin;
            Tiempo = p_tiempo;
        }

        /// <summary>
        /// Deconstructs in constructor order: inicio, fin, tiempo.
        /// </summary>
        public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
        {
            p_inicio = Inicio;
            p_fin = Fin;
            p_tiempo = Tiempo;
        }
    }
}
