using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

/// <summary>
///  Los casos de uso que implementan esta interfaz, devuelven una lista de filtros asociados a una planificación, permite ordenarlos, paginarlos y filtrarlos.
/// </summary>
public interface IPlanificacionesFiltrosDameLista
{
  /// <summary>
  /// Si se ha indicado un filtro e un orden los aplica antes de obtener la lista de filtros asociados a una planificación.
  /// </summary>
  /// <param name="p_planificacion_cod">Código de la planificación.</param>
  /// <param name="p_filtros">Condición de filtrado.</param>
  /// <param name="p_orden">Condicón de ordenación.</param>
  /// <param name="p_pagina">Página de registros (cuando el valor es diferente de NULL, le indica donde empieza).</param>
  /// <param name="p_elementos">Número de elemento por página (cuando el valor es diferente de NULL indica el número máximo de elementos que carga).</param>
  /// <returns>Devuelve una lista de los filtros de una planificación con los valores de los campos.</returns>
  public Task<Filtro[]> EjecutaAsync(string p_planificacion_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Valor de los campos de un filtro asignado a una planificación de la capa Api.
  /// </summary>
  public class Filtro
  {
    /// <summary>
    /// One element of the returned page, which holds the filter code and its values.
    /// </summary>
    public Filtro(string p_filtro_cod, Valor[] p_valores)
    {
      // Filtro_cod is not checked for null or empty here; the implementation is what ensures it is
      // valid.
      Filtro_cod = p_filtro_cod;
      // Stores the array by reference with no copy.
      Valores = p_valores;
    }

    public string Filtro_cod { get; init; }
    public Valor[] Valores { get; init; }

    /// <summary>
    /// Allows "var (cod, valores) = filtro" in the same order as the constructor parameters.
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
      /// An empty array is accepted and means a value that has no fields.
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
        /// The value stays as an object, so consumers of the list have to check its type for each
        /// field.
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
