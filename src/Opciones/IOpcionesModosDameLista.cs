using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Opciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz, devuelven una lista de los modos disponibles para las opciones, permite ordenarlos, paginarlos y filtrarlos.
/// </summary>
public interface IOpcionesModosDameLista
{
  /// <summary>
  /// Si se ha indicado un filtro e un orden los aplica antes de obtener la lista de los modos disponibles para las opciones.
  /// </summary>
  /// <param name="p_filtros">Condición de filtrado.</param>
  /// <param name="p_orden">Condicón de ordenación.</param>
  /// <param name="p_pagina">Página de registros (cuando el valor es diferente de NULL, le indica donde empieza).</param>
  /// <param name="p_elementos">Número de elemento por página (cuando el valor es diferente de NULL indica el número máximo de elementos que carga).</param>
  /// <returns>Devuelve una lista de los modos de uso disponibles para las opciones con los parámetros de cada modo de uso.</returns>
  public Task<Modo[]> EjecutaAsync(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Modo de uso disponible para las opciones.
  /// </summary>
  public class Modo
  {
    /// <summary>
    /// Nothing here checks the values, so null or empty strings are passed through as given.
    /// </summary>
    public Modo(string p_cod, string p_nombre, string p_descripcion)
    {
      // The code is stored unchanged.
      Cod = p_cod;
      Nombre = p_nombre;
      Descripcion = p_descripcion;
    }

    public string Cod { get; init; }
    public string Nombre { get; init; }
    public string Descripcion { get; init; }

    /// <summary>
    /// Deconstructs in constructor order: code, name, then description.
    /// </summary>
    public void Deconstruct(out string p_cod, out string p_nombre, out string p_descripcion)
    {
      p_cod = Cod;
      p_nombre = Nombre;
      p_descripcion = Descripcion;
    }
  }
}
