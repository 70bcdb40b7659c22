using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Grupos;

/// <summary>
/// Los casos de uso que implementan esta interfaz, devuelven una lista de grupos, permite ordenarlos, paginarlos y filtrarlos.
/// </summary>
public interface IRecursosGruposDameLista
{
  /// <summary>
  /// Si se ha indicado un filtro e un orden los aplica antes de obtener la lista de grupos.
  /// </summary>
  /// <param name="p_recurso_cod">Código del recurso.</param>
  /// <param name="p_filtros">Condición de filtrado.</param>
  /// <param name="p_orden">Condicón de ordenación.</param>
  /// <param name="p_pagina">Página de registros (cuando el valor es diferente de NULL, le indica donde empieza).</param>
  /// <param name="p_elementos">Número de elemento por página (cuando el valor es diferente de NULL indica el número máximo de elementos que carga).</param>
  /// <returns>Devuelve una lista de grupos con su información.</returns>
  public Task<Grupo[]> EjecutaAsync(string p_recurso_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Grupo de una planificación de la capa Api.
  /// </summary>
  public class Grupo
  {
    /// <summary>
    /// Each group carries its own Planificacion_cod, so a list for one resource can include groups
    /// from more than one planning.
    /// </summary>
    public Grupo(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, Dictionary<string, string> p_datos_extra)
    {
      Cod = p_cod;
      Planificacion_cod = p_planificacion_cod;
      Nombre = p_nombre;
      Descripcion = p_descripcion;
      Imagen = p_imagen;
      Categoria_cod = p_categoria_cod;
      Categoria_nom = p_categoria_nom;
      // Keeps the caller's dictionary instance.
      Datos_extra = p_datos_extra;
    }

    public string Cod { get; init; }
    public string Planificacion_cod { get; init; }
    public string Nombre { get; init; }
    public string? Descripcion { get; init; }
    public string? Imagen { get; init; }
    public string? Categoria_cod { get; init; }
    public string? Categoria_nom { get; init; }
    /// <summary>
    /// May be null, so check it before reading it.
    /// </summary>
    public Dictionary<string, string>? Datos_extra { get; init; }

    /// <summary>
    /// Deconstructs in the same order as the constructor.
    /// </summary>
    public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string? p_descripcion, out string? p_imagen, out string? p_categoria_cod, out string? p_categoria_nom, out Dictionary<string, string>? p_datos_extra)
    {
      p_cod = Cod;
      p_planificacion_cod = Planificacion_cod;
      p_nombre = Nombre;
      p_descripcion = Descripcion;
      p_imagen = Imagen;
      p_categoria_cod = Categoria_cod;
      p_categoria_nom = Categoria_nom;
      p_datos_extra = Datos_extra;
    }
  }
}
