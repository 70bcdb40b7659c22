/*
 * Declares an awaitable operation that takes a category code, a name, a kind, a group flag and a
 * string dictionary, and yields the resulting Categoria. Categoria keeps those values plus a
 * configuration code in init-only properties, and Deconstruct hands all six back in constructor
 * order.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Categorias;

public interface ICategoriasAsigna
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Categoria> EjecutaAsync(
    string p_categoria_cod,
    string p_nombre,
    CategoriaTipo p_tipo,
    bool p_grupal,
    Dictionary<string, string> p_datos_extra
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
    public string Configuracion_cod { get; init; } = p_configuracion_cod;
    public string Nombre { get; init; } = p_nombre;
    public CategoriaTipo Tipo { get; init; } = p_tipo;
    public bool Grupal { get; init; } = p_grupal;
    /// <summary>
    /// Datos_extra holds the dictionary reference it was given, not a copy. Being init-only stops
    /// the property from being replaced, but entries can still be added or removed through it or
    /// through the caller's original reference.
    /// </summary>
    public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum CategoriaTipo
    {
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
      p_datos_extra = this.Datos_extra;
    }
  }

  /// <summary>
  /// This interface-level CategoriaTipo, which EjecutaAsync uses, is a different type from
  /// Categoria.CategoriaTipo, and there is no implicit conversion between them. Moving a value
  /// across needs a cast, which maps by number: Tarea is 0 and Recurso is 1 in both.
  /// </summary>
  public enum CategoriaTipo
  {
    [EnumMember(Value = "Tarea")]
    Tarea,
    [EnumMember(Value = "Recurso")]
    Recurso
  }
}
