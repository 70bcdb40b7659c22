using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Opciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz, devuelven una lista de las reglas a usar sobre las opciones, permite ordenarlas, paginarlas y filtrarlas.
/// </summary>
public interface IOpcionesReglasDameLista
{
  /// <summary>
  /// Si se ha indicado un filtro e un orden los aplica antes de obtener la lista de las reglas a usar sobre las opciones.
  /// </summary>
  /// <param name="p_filtros">Condición de filtrado.</param>
  /// <param name="p_orden">Condicón de ordenación.</param>
  /// <param name="p_pagina">Página de registros (cuando el valor es diferente de NULL, le indica donde empieza).</param>
  /// <param name="p_elementos">Número de elemento por página (cuando el valor es diferente de NULL indica el número máximo de elementos que carga).</param>
  /// <returns>Devuelve una lista de las reglas a usar sobre las opciones con los parámetros de cada regla.</returns>
  public Task<Regla[]> EjecutaAsync(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Regla a usar sobre las opciones.
  /// </summary>
  public class Regla
  {
    /// <summary>
    /// All three strings are stored as given, with no null or empty check.
    /// </summary>
    public Regla(string p_cod, string p_nombre, string p_descripcion)
    {
      Cod = p_cod;
      Nombre = p_nombre;
      Descripcion = p_descripcion;
    }

    public string Cod { get; init; }
    public string Nombre { get; init; }
    public string Descripcion { get; init; }

    /// <summary>
    /// Deconstructs in the same order as the constructor: code, name, then description.
    /// </summary>
    public void Deconstruct(out string p_cod, out string p_nombre, out string p_descripcion)
    {
      p_cod = Cod;
      p_nombre = Nombre;
      p_descripcion = Descripcion;
    }
  }
}
