using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

/// <summary>
/// Los casos de uso que implementan esta interfaz modifica el valor de un filtro de una planificación de la capa Api.
/// </summary>
public interface IPlanificacionesFiltrosModifica
{
  /// <summary>
  /// Aplica los cambios indicados sobre el valor del filtro de una planificación de la capa Api.
  /// </summary>
  /// <param name="p_planificacion_cod">Código de la planificación.</param>
  /// <param name="p_filtro_cod">Código del filtro.</param>
  /// <param name="p_peticion">Cambios para el valor del filtro de una planificación de la capa Api.</param>
  /// <returns>Devuelve los valores modificados asignados al filtro de una planificación de la capa Api.</returns>
  public Task<Filtro> EjecutaAsync(string p_planificacion_cod, string p_filtro_cod, JsonPatchOperacion[] p_peticion);

  /// <summary>
  /// Aplica los cambios indicados sobre el valor del filtro de una planificación de la capa Api.
  /// </summary>
  /// <param name="p_planificacion_cod">Código de la planificación.</param>
  /// <param name="p_filtro_cod">Código del filtro.</param>
  /// <param name="p_peticion">Cambios para el valor del filtro de una planificación de la capa Api.</param>
  /// <returns> Devuelve las operaciones JsonPath necesarias para pasar de el valor antes del cambio a el valor original.</returns>
  public Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_planificacion_cod, string p_filtro_cod, JsonPatchOperacion[] p_peticion);

  /// <summary>
  /// Valor de los campos de un filtro asignado a una planificación de la capa Api.
  /// </summary>
  public class Filtro
  {
    /// <summary>
    /// This is the shape returned after the patch operations are applied by EjecutaAsync;
    /// EjecutaJsonPatchAsync returns operations and does not use this type.
    /// </summary>
    public Filtro(string p_filtro_cod, Valor[] p_valores)
    {
      Filtro_cod = p_filtro_cod;
      // Keeps a reference to the array, with no copy.
      Valores = p_valores;
    }

    public string Filtro_cod { get; init; }
    public Valor[] Valores { get; init; }

    /// <summary>
    /// Deconstructs with the code first and the values second, which matches the constructor.
    /// </summary>
    public void Deconstruct(out string p_filtro_cod, out Valor[] p_valores)
    {
      p_filtro_cod = Filtro_cod;
      p_valores = Valores;
    }

    /// <summary>
    /// Contiene la información del valor del filtro una planificación de la capa Api.
    /// </summary>
    public class Valor
    {
      /// <summary>
      /// Fields are identified by their position in the array, so the patch paths and this order
      /// must agree.
      /// </summary>
      public Valor(Campo[] p_campos)
      {
        Campos = p_campos;
      }

      public Campo[] Campos { get; init; }

      public void Deconstruct(out Campo[] p_campos)
      {
        p_campos = Campos;
      }

      /// <summary>
      /// Contiene la información del valor del campos de un filtro de una planificación de la capa Api.
      /// </summary>
      public class Campo
      {
        /// <summary>
        /// Any object is accepted, including null, with no check or conversion.
        /// </summary>
        public Campo(object p_valor)
        {
          Valor = p_valor;
        }

        public object Valor { get; init; }

        public void Deconstruct(out object p_valor)
        {
          p_valor = Valor;
        }
      }
    }
  }
}
