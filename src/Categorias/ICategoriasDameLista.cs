/*
 * Declares an awaitable query that takes a configuration code and yields an array of Categoria. It
 * also takes a Condicion filter, an Ordenacion, and the p_pagina and p_elementos integers, all
 * nullable, so callers may leave any of them null. Each Categoria carries its own configuration
 * code, name, kind, group flag and extra data, and Deconstruct returns them in constructor order.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Categorias;

public interface ICategoriasDameLista
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Categoria[]> EjecutaAsync(
    string p_configuracion_cod,
    Condicion? p_filtros,
    Ordenacion? p_orden,
    int? p_pagina,
    int? p_elementos
  );

  //--------------------------------------------------------------------------//
  // Auxiliares
  //--------------------------------------------------------------------------//
  public class Categoria(
    string p_cod,
    string p_configuracion_cod,
    string p_nombre,
    Categoria.CategoriaTipo p_tipo,
    bool p_grupal,
    Dictionary<string, string> p_datos_extra
  )
  {
    //------------------------------------------------------------------------//
    // Propiedades
    //------------------------------------------------------------------------//
    public string Cod { get; init; } = p_cod;
    /// <summary>
    /// Each element keeps its own Configuracion_cod, and nothing in Categoria checks that it equals
    /// the p_configuracion_cod passed to the query.
    /// </summary>
    public string Configuracion_cod { get; init; } = p_configuracion_cod;
    public string Nombre { get; init; } = p_nombre;
    public CategoriaTipo Tipo { get; init; } = p_tipo;
    public bool Grupal { get; init; } = p_grupal;
    public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum CategoriaTipo
    {
      /// <summary>
      /// Serialized names match the identifiers. Tarea is 0 and Recurso is 1, so an ordering on the
      /// numeric kind puts Tarea first.
      /// </summary>
      [EnumMember(Value = "Tarea")]
      Tarea,
      [EnumMember(Value = "Recurso")]
      Recurso
    }

    //------------------------------------------------------------------------//
    // Operadores deconstructores
    //------------------------------------------------------------------------//
    public void Deconstruct(
      out string p_cod,
      out string p_configuracion_cod,
      out string p_nombre,
      out CategoriaTipo p_tipo,
      out bool p_grupal,
      out Dictionary<string, string> p_datos_extra
    )
    {
      p_cod = this.Cod;
      p_configuracion_cod = this.Configuracion_cod;
      p_nombre = this.Nombre;
      p_tipo = this.Tipo;
      p_grupal = this.Grupal;
      // Datos_extra is handed out by reference, so elements deconstructed in a loop still share
      // their dictionaries with the objects in the array.
      p_datos_extra = this.Datos_extra;
    }
  }
}
