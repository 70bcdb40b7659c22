/*
 * Declares an awaitable operation that takes a configuration code, a name, a mode code, rule
 * codes, a partition flag and a week setting, and yields the resulting Configuracion.
 * Configuracion holds those six values in init-only properties, and Deconstruct hands them back in
 * constructor order.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Configuraciones;

public interface IConfiguracionesAsigna
{
  //--------------------------------------------------------------------------//
  // Ejecutores
  //--------------------------------------------------------------------------//
  public Task<Configuracion> EjecutaAsync(
    string p_configuracion_cod,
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
    /// <summary>
    /// Reglas_cod keeps the array reference it was given. Being init-only stops the array from
    /// being swapped but not from being written to, so `config.Reglas_cod[0] = "x"` changes the
    /// shared array.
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
      /// The two members carry serialized names equal to their identifiers.
      /// default(ConfiguracionSemana) is Lunes, because Lunes has the value 0.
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
      p_reglas_cod = this.Reglas_cod;
      p_particion = this.Particion;
      p_semana = this.Semana;
    }
  }

  /// <summary>
  /// This is the parameter type of EjecutaAsync, a different type from
  /// Configuracion.ConfiguracionSemana. A cast between them maps by number, and Lunes is 0 and
  /// Domingo is 1 in both, so the meaning survives.
  /// </summary>
  public enum ConfiguracionSemana
  {
    [EnumMember(Value = "Lunes")]
    Lunes,
    [EnumMember(Value = "Domingo")]
    Domingo
  }
}
