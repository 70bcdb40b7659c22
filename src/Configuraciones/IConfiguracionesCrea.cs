/*
 * Declares an awaitable operation that takes a name, a mode code, rule codes, a partition flag and
 * a week setting, but no configuration code, and yields a Configuracion. Since no code goes in,
 * the Cod of the result is where the caller learns it. Configuracion, both week enums and
 * Deconstruct match the layout of IConfiguracionesAsigna but are separate types.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones;

public interface IConfiguracionesCrea
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Configuracion> EjecutaAsync(
    string p_nombre,
    string p_modo_cod,
    string[] p_reglas_cod,
    bool p_particion,
    ConfiguracionSemana p_semana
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
    public ConfiguracionSemana Semana { get; init; } = p_semana;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum ConfiguracionSemana
    {
      /// <summary>
      /// Inside Configuracion, the bare name ConfiguracionSemana binds to this nested enum and not
      /// to the interface-level one below, through ordinary name lookup.
      /// </summary>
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
      // Deconstruct passes out the same array, so a caller who edits the deconstructed array also
      // edits Reglas_cod.
      p_reglas_cod = this.Reglas_cod;
      p_particion = this.Particion;
      p_semana = this.Semana;
    }
  }

  /// <summary>
  /// This is the parameter type of EjecutaAsync. Its members mirror the nested enum in name and
  /// order, so `(Configuracion.ConfiguracionSemana)p_semana` keeps Domingo as Domingo (value 1).
  /// </summary>
  public enum ConfiguracionSemana
  {
    [EnumMember(Value = "Lunes")]
    Lunes,
    [EnumMember(Value = "Domingo")]
    Domingo
  }
}
