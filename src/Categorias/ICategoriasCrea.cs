/*
 * Declares an awaitable operation that takes a configuration code, a name, a kind, a group flag
 * and a string dictionary, and yields a Categoria. No category code goes in, so the Cod of the
 * returned Categoria is the only place this contract gives the caller that code. The nested enum,
 * the interface-level enum and Deconstruct follow the same layout as in ICategoriasAsigna.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Categorias;

public interface ICategoriasCrea
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Categoria> EjecutaAsync(
    string p_configuracion_cod,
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
    public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum CategoriaTipo
    {
      /// <summary>
      /// Inside Categoria, the simple name CategoriaTipo resolves to this nested enum and not to
      /// the interface-level one, because name lookup takes the nearer declaration first.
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
      p_datos_extra = this.Datos_extra;
    }
  }

  /// <summary>
  /// This is the parameter type of EjecutaAsync. Its members mirror Categoria.CategoriaTipo in name
  /// and order, so `(Categoria.CategoriaTipo)p_tipo` keeps Recurso as Recurso (value 1).
  /// </summary>
  public enum CategoriaTipo
  {
    [EnumMember(Value = "Tarea")]
    Tarea,
    [EnumMember(Value = "Recurso")]
    Recurso
  }
}
