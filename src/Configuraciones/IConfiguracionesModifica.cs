/*
 * Declares two awaitable operations that each take one configuration code and an array of
 * JsonPatchOperacion. EjecutaAsync yields the resulting Configuracion, while EjecutaJsonPatchAsync
 * yields an array of JsonPatchOperacion. Configuracion, its nested week enum and Deconstruct keep
 * the six-value layout of the other configuration contracts.
 */
using System.Runtime.Serialization;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones;

public interface IConfiguracionesModifica
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Configuracion> EjecutaAsync(
    string p_configuracion_cod,
    JsonPatchOperacion[] p_peticion
  );

  /// <summary>
  /// Takes the same inputs as EjecutaAsync, but its result is typed as operations, not as a
  /// Configuracion. A caller that also needs the configuration's values has to obtain them through
  /// EjecutaAsync or a lookup.
  /// </summary>
  public Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(
    string p_configuracion_cod,
    JsonPatchOperacion[] p_peticion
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
    /// <summary>
    /// Reglas_cod is an array reference, so a caller holding a returned Configuracion can write its
    /// elements even though the property cannot be reassigned.
    /// </summary>
    public string[] Reglas_cod { get; init; } = p_reglas_cod;
    public bool Particion { get; init; } = p_particion;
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
      p_reglas_cod = this.Reglas_cod;
      p_particion = this.Particion;
      p_semana = this.Semana;
    }
  }
}
