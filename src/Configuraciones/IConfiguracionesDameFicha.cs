/*
 * Declares an awaitable lookup that takes one configuration code and yields that configuration as
 * a Configuracion. The Configuracion holds its code, name, mode code, rule codes, partition flag
 * and week setting, and Deconstruct returns the six values in constructor order. The only week
 * enum here is the one nested in Configuracion.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones;

public interface IConfiguracionesDameFicha
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Configuracion> EjecutaAsync(
    string p_configuracion_cod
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
    /// Reglas_cod is a string array with no length or uniqueness rule in this class, so the
    /// constructor accepts an empty array, any number of codes, and duplicate codes alike.
    /// </summary>
    public string[] Reglas_cod { get; init; } = p_reglas_cod;
    public bool Particion { get; init; } = p_particion;
    public ConfiguracionSemana Semana { get; init; } = p_semana;

    //------------------------------------------------------------------------//
    // Enumeradores
    //------------------------------------------------------------------------//
    public enum ConfiguracionSemana
    {
      /// <summary>
      /// Lunes is 0 and Domingo is 1, and the serialized names match the identifiers.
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
      // Three string targets come in a row (code, name and mode code), so reordering them would
      // still compile and would swap their values.
      p_cod = this.Cod;
      p_nombre = this.Nombre;
      p_modo_cod = this.Modo_cod;
      p_reglas_cod = this.Reglas_cod;
      p_particion = this.Particion;
      p_semana = this.Semana;
    }
  }
}
