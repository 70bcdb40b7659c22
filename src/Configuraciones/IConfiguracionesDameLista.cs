/*
 * Declares an awaitable query over configurations that yields an array of Configuracion. It takes
 * a Condicion filter, an Ordenacion, and the p_pagina and p_elementos integers, all nullable. Each
 * Configuracion holds six values, and Deconstruct returns them in constructor order.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones;

/// <summary>
/// Unlike the category and warning list contracts, no scope code comes first; the four nullable
/// arguments are the only inputs to the query.
/// </summary>
public interface IConfiguracionesDameLista
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Configuracion[]> EjecutaAsync(
    Condicion? p_filtros,
    Ordenacion? p_orden,
    int? p_pagina,
    int? p_elementos
  );

  //--------------------------------------------------------------------------//
  // Auxiliares
  //--------------------------------------------------------------------------//
  public class Configuracion(
    string p_cod,
    string p_nombre,
    string p_modo_cod,
    string[] p_reglas_cod,
    bool p_particion,
    Configuracion.ConfiguracionSemana p_semana
  )
  {
    //------------------------------------------------------------------------//
    // Propiedades
    //------------------------------------------------------------------------//
    public string Cod { get; init; } = p_cod;
    public string Nombre { get; init; } = p_nombre;
    public string Modo_cod { get; init; } = p_modo_cod;
    public string[] Reglas_cod { get; init; } = p_reglas_cod;
    public bool Particion { get; init; } = p_particion;
    /// <summary>
    /// The nested Semana enum has Lunes at 0 and Domingo at 1, so ordering by its number places
    /// Lunes first.
    /// </summary>
    public ConfiguracionSemana Semana { get; init; } = p_semana;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum ConfiguracionSemana
    {
      [EnumMember(Value = "Lunes")]
      Lunes,
      [EnumMember(Value = "Domingo")]
      Domingo
    }

    //------------------------------------------------------------------------//
    // Operadores deconstructores
    //------------------------------------------------------------------------//
    public void Deconstruct(
      out string p_cod,
      out string p_nombre,
      out string p_modo_cod,
      out string[] p_reglas_cod,
      out bool p_particion,
      out ConfiguracionSemana p_semana
    )
    {
      p_cod = this.Cod;
      p_nombre = this.Nombre;
      p_modo_cod = this.Modo_cod;
      // Reglas_cod leaves by reference, so the deconstructed array and the property are one
      // object.
      p_reglas_cod = this.Reglas_cod;
      p_particion = this.Particion;
      p_semana = this.Semana;
    }
  }
}
