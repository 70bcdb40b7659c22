using System.Runtime.Serialization;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz modifica los campos de una planificación de la capa Api.
/// </summary>
public interface IPlanificacionesModifica
{

  /// <summary>
  /// Aplica los cambios indicados en los parámetros sobre los campos de un planificación de la capa Api.
  /// </summary>
  /// <param name="p_planificacion_cod">Código de la planificación.</param>
  /// <param name="p_peticion">Cambios aplicados sobre los campos de una planificación de la capa Api.</param>
  /// <returns>Devuelve la planificación.</returns>
  public Task<Planificacion> EjecutaAsync(string p_planificacion_cod, JsonPatchOperacion[] p_peticion);

  /// <summary>
  /// Busca las operaciones necesarias aplicar los cambios indicados en los campos de un planificación de la capa Api.
  /// </summary>
  /// <param name="p_planificacion_cod">Código de la planificación.</param>
  /// <param name="p_peticion">Cambios aplicados sobre los campos de una planificación de la capa Api.</param>
  /// <returns> Devuelve las operaciones JsonPath necesarias para pasar de los valores de los campos antes del cambio a los valores de los campos originales.</returns>
  public Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_planificacion_cod, JsonPatchOperacion[] p_peticion);

  /// <summary>
  /// Configuración de una planificación de la capa Api.
  /// </summary>
  public class Planificacion
  {
    /// <summary>
    /// Takes thirteen positional parameters, so any reordering has to be matched in every call site
    /// and in Deconstruct.
    /// </summary>
    public Planificacion(string p_cod, string p_empresa_cod, string p_configuracion_cod, string p_configuracion_nom, string p_nombre, int p_cantidad_tareas, DateOnly p_inicio, DateOnly p_fin, DateTime? p_cargada, DateTime? p_aplicada, string p_escenario_cod, PlanificacionEstado p_estado, Filtro[] p_filtros)
    {
      Cod = p_cod;
      Empresa_cod = p_empresa_cod;
      Configuracion_cod = p_configuracion_cod;
      Configuracion_nom = p_configuracion_nom;
      Nombre = p_nombre;
      // Stored as given, with no check that the value is zero or more.
      Cantidad_tareas = p_cantidad_tareas;
      Inicio = p_inicio;
      // Nothing checks that Fin is not before Inicio.
      Fin = p_fin;
      // Cargada and Aplicada accept null.
      Cargada = p_cargada;
      Aplicada = p_aplicada;
      Escenario_cod = p_escenario_cod;
      Estado = p_estado;
      // The array is stored by reference, with no copy and no null check.
      Filtros = p_filtros;
    }

    public string Cod { get; init; }
    public string Empresa_cod { get; init; }
    /// <summary>
    /// Declared nullable even though the constructor parameter is not, so readers must allow null
    /// here and in Configuracion_nom.
    /// </summary>
    public string? Configuracion_cod { get; init; }
    public string? Configuracion_nom { get; init; }
    public string Nombre { get; init; }
    public int Cantidad_tareas { get; init; }
    /// <summary>
    /// DateOnly carries no time of day and no time zone, unlike Cargada and Aplicada.
    /// </summary>
    public DateOnly Inicio { get; init; }
    public DateOnly Fin { get; init; }
    public DateTime? Cargada { get; init; }
    public DateTime? Aplicada { get; init; }
    public string Escenario_cod { get; init; }
    public PlanificacionEstado Estado { get; init; }
    public Filtro[] Filtros { get; init; }

    /// <summary>
    /// Deconstructs in the same order as the constructor; adding a property means updating both
    /// signatures together.
    /// </summary>
    public void Deconstruct(out string p_cod, out string p_empresa_cod, out string? p_configuracion_cod, out string? p_configuracion_nom, out string p_nombre, out int p_cantidad_tareas, out DateOnly p_inicio, out DateOnly p_fin, out DateTime? p_cargada, out DateTime? p_aplicada, out string p_escenario_cod, out PlanificacionEstado p_estado, out Filtro[] p_filtros)
    {
      p_cod = Cod;
      p_empresa_cod = Empresa_cod;
      p_configuracion_cod = Configuracion_cod;
      p_configuracion_nom = Configuracion_nom;
      p_nombre = Nombre;
      p_cantidad_tareas = Cantidad_tareas;
      p_inicio = Inicio;
      p_fin = Fin;
      p_cargada = Cargada;
      p_aplicada = Aplicada;
      p_escenario_cod = Escenario_cod;
      p_estado = Estado;
      p_filtros = Filtros;
    }

    /// <summary>
    /// Contiene la información de los valores del filtro de una planificación de la capa Api.
    /// </summary>
    public class Filtro
    {
      /// <summary>
      /// This Filtro differs from the filter contracts in Planificaciones, so conversion has to be
      /// explicit.
      /// </summary>
      public Filtro(string p_filtro_cod, Valor[] p_valores)
      {
        Filtro_cod = p_filtro_cod;
        Valores = p_valores;
      }

      public string Filtro_cod { get; init; }
      public Valor[] Valores { get; init; }

      public void Deconstruct(out string p_filtro_cod, out Valor[] p_valores)
      {
        p_filtro_cod = Filtro_cod;
        p_valores = Valores;
      }

      /// <summary>
      /// Contiene la información de los campos del valor del filtro de una planificación de la capa Api.
      /// </summary>
      public class Valor
      {
        /// <summary>
        /// Fields here are plain objects with no Campo wrapper, unlike the other filter contracts,
        /// so mapping between the two has to unwrap each Valor.
        /// </summary>
        public Valor(object[] p_campos)
        {
          Campos = p_campos;
        }

        public object[] Campos { get; init; }

        public void Deconstruct(out object[] p_campos)
        {
          p_campos = Campos;
        }
      }
    }

    /// <summary>
    /// Código de los estados posibles de una planificación.
    /// </summary>
    public enum PlanificacionEstado
    {
      /// <summary>
      /// Cargando
      /// </summary>
      [EnumMember(Value = "Cargando")]
      Cargando,

      /// <summary>
      /// SinAplicar
      /// </summary>
      [EnumMember(Value = "SinAplicar")]
      SinAplicar,

      /// <summary>
      /// Aplicando
      /// </summary>
      [EnumMember(Value = "Aplicando")]
      Aplicando,

      /// <summary>
      /// Aplicada
      /// </summary>
      [EnumMember(Value = "Aplicada")]
      Aplicada,
    }
  }
}
