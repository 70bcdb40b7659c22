/*
 * Declares an awaitable operation that takes a warning code and an ignored flag and yields the
 * resulting warning as an Aviso. Aviso is a data carrier whose primary constructor feeds thirteen
 * init-only properties, so the values are fixed once construction and any object initializer have
 * run. Deconstruct returns those values in the same order as the constructor parameters, so a
 * caller can take an Aviso apart by position and rebuild one. AvisoTipo sorts the warning into
 * five kinds, each with a fixed serialized name.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Avisos;

public interface IAvisosAsigna
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Aviso> EjecutaAsync(
    string p_aviso_cod,
    bool p_ignorado
  );

  //--------------------------------------------------------------------------//
  // Auxiliares
  //--------------------------------------------------------------------------//
  public class Aviso(
    string p_cod,
    string p_escenario_cod,
    string p_tarea_cod,
    string p_tarea_nom,
    string p_titulo,
    string p_subtitulo,
    Aviso.AvisoTipo p_tipo,
    string p_recurso_cod,
    string p_articulo_cod,
    DateTime p_fecha,
    string p_descripcion,
    string p_solucion,
    bool p_ignorado
  )
  {
    //------------------------------------------------------------------------//
    // Propiedades
    //------------------------------------------------------------------------//
    public string Cod { get; init; } = p_cod;
    /// <summary>
    /// Each initializer reads its primary-constructor parameter directly, so the parameters are not
    /// kept as extra fields. The property is the only storage, and an object initializer may still
    /// overwrite it.
    /// </summary>
    public string Escenario_cod { get; init; } = p_escenario_cod;
    public string Tarea_cod { get; init; } = p_tarea_cod;
    public string Tarea_nom { get; init; } = p_tarea_nom;
    public string Titulo { get; init; } = p_titulo;
    public string Subtitulo { get; init; } = p_subtitulo;
    public AvisoTipo Tipo { get; init; } = p_tipo;
    public string Recurso_cod { get; init; } = p_recurso_cod;
    public string Articulo_cod { get; init; } = p_articulo_cod;
    public DateTime Fecha { get; init; } = p_fecha;
    public string Descripcion { get; init; } = p_descripcion;
    public string Solucion { get; init; } = p_solucion;
    public bool Ignorado { get; init; } = p_ignorado;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum AvisoTipo
    {
      /// <summary>
      /// EnumMember fixes each kind's serialized text to its identifier for serializers that honour
      /// the attribute. The numeric values follow declaration order, from Incapacidad 0 to
      /// Dependencia 4, so inserting a member shifts every later number.
      /// </summary>
      [EnumMember(Value = "Incapacidad")]
      Incapacidad,
      [EnumMember(Value = "Retraso")]
      Retraso,
      [EnumMember(Value = "Sobrecarga")]
      Sobrecarga,
      [EnumMember(Value = "Carencia")]
      Carencia,
      [EnumMember(Value = "Dependencia")]
      Dependencia
    }

    //------------------------------------------------------------------------//
    // Operadores deconstructores
    //------------------------------------------------------------------------//
    public void Deconstruct(
      out string p_cod,
      out string p_escenario_cod,
      out string p_tarea_cod,
      out string p_tarea_nom,
      out string p_titulo,
      out string p_subtitulo,
      out AvisoTipo p_tipo,
      out string p_recurso_cod,
      out string p_articulo_cod,
      out DateTime p_fecha,
      out string p_descripcion,
      out string p_solucion,
      out bool p_ignorado
    )
    {
      // The order must match the constructor. In `var (cod, esc, tarea, ...) = aviso` the first
      // six targets are all strings, so swapping two assignments here would still compile and
      // would quietly exchange values.
      p_cod = this.Cod;
      p_escenario_cod = this.Escenario_cod;
      p_tarea_cod = this.Tarea_cod;
      p_tarea_nom = this.Tarea_nom;
      p_titulo = this.Titulo;
      p_subtitulo = this.Subtitulo;
      p_tipo = this.Tipo;
      p_recurso_cod = this.Recurso_cod;
      p_articulo_cod = this.Articulo_cod;
      p_fecha = this.Fecha;
      p_descripcion = this.Descripcion;
      p_solucion = this.Solucion;
      p_ignorado = this.Ignorado;
    }
  }
}
