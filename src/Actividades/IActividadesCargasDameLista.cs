/*
 * Declares an asynchronous query that returns the loads of one activity as Carga objects. It takes
 * an optional grouping, a filter condition, a sort order, and optional page number and page size.
 * Carga holds a start, an end and a decimal time, with a Deconstruct that matches its constructor.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

public interface IActividadesCargasDameLista
{  
  Task<Carga[]> EjecutaAsync(
    string p_actividad_cod, Agrupacion? p_agrupacion,
    Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  public class Carga(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
  {
    public DateTime Inicio { get; init; } = p_inicio;
    public DateTime Fin { get; init; } = p_fin;
    public decimal Tiempo { get; init; } = p_tiempo;

    public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
    {
      p_inicio = Inicio;
      p_fin = Fin;
      p_tiempo = Tiempo;
    }
  }

  /// <summary>
  /// Agrupaciones de cargas
  /// </summary>
  public enum Agrupacion
  {
    /// <summary>
    /// Values run from 0 for Ninguna to 5 for Diaria in declaration order, so reordering changes
    /// integer serializations. EnumMember-aware serializers emit the Value strings instead.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "Ninguna")]
    Ninguna,
    [System.Runtime.Serialization.EnumMember(Value = "Unica")]
    Unica,
    [System.Runtime.Serialization.EnumMember(Value = "Anual")]
    Anual,
    [System.Runtime.Serialization.EnumMember(Value = "Mensual")]
    Mensual,
    [System.Runtime.Serialization.EnumMember(Value = "Semanal")]
    Semanal,
    [System.Runtime.Serialization.EnumMember(Value = "Diaria")]
    Diaria
  }
}
