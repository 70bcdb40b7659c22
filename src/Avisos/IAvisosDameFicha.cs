/*
 * Declares an awaitable lookup that takes one warning code and yields that warning as an Aviso.
 * The nested Aviso, AvisoTipo and Deconstruct repeat the shape and member order of
 * IAvisosAsigna.Aviso, but they are separate types, so neither can stand in for the other.
 * Converting means copying every property, which Deconstruct on the source plus the target's
 * constructor can do in one positional step.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Avisos;

public interface IAvisosDameFicha
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Aviso> EjecutaAsync(
    string p_aviso_cod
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
    public string Escenario_cod { get; init; } = p_escenario_cod;
    public string Tarea_cod { get; init; } = p_tarea_cod;
    public string Tarea_nom { get; init; } = p_tarea_nom;
    public string Titulo { get; init; } = p_titulo;
    public string Subtitulo { get; init; } = p_subtitulo;
    public AvisoTipo Tipo { get; init; } = p_tipo;
    public string Recurso_cod { get; init; } = p_recurso_cod;
    public string Articulo_cod { get; init; } = p_articulo_cod;
    /// <summary>
    /// Fecha is stored exactly as given, so its DateTime Kind (Utc, Local or Unspecified) passes
    /// through this class unchanged.
    /// </summary>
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
      /// A cast between this AvisoTipo and IAvisosAsigna.Aviso.AvisoTipo maps by number. Both
      /// declare their members in the same order, so Sobrecarga is 2 in each and the cast keeps its
      /// meaning.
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
      // C# requires every out parameter to be assigned before the method returns. Fecha and
      // Ignorado are value types, so the caller gets copies; the strings are shared references
      // that cannot be changed.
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
