using Dalrazo.Filtros;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

/// <summary>
/// Los casos de uso que implementan esta interfaz, devuelven una lista de las instancias de una opción en la capa Api.
/// </summary>
public interface IEmpresasFiltrosOpcionesDameLista
{
  /// <summary>
  /// Devuelve una lista de las opciones de un filtro de una empresa en la capa Api.
  /// </summary>
  /// <param name="p_empresa_cod">Código de la empresa.</param>
  /// <param name="p_filtro_cod">Código del filtro.</param>
  /// <param name="p_filtros">Condición de filtrado.</param>
  /// <param name="p_orden">Condicón de ordenación.</param>
  /// <param name="p_pagina">Página de registros (cuando el valor es diferente de NULL, le indica donde empieza).</param>
  /// <param name="p_elementos">Número de elemento por página (cuando el valor es diferente de NULL indica el número máximo de elementos que carga).</param>
  /// <returns>Devuelve una lista de opciones con los parámetros de cada opción.</returns>
  public Task<Opcion[]> EjecutaAsync(string p_empresa_cod, string p_filtro_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Opción de un filtro de una empresa de la capa Api.
  /// </summary>
  public class Opcion
  {
    /// <summary>
    /// Options in a page are told apart by N_opcion; nothing here checks that it is unique.
    /// </summary>
    public Opcion(int p_n_opcion, Campo[] p_campos)
    {
      N_opcion = p_n_opcion;
      // Keeps a reference to the array.
      Campos = p_campos;
    }

    public int N_opcion { get; init; }
    public Campo[] Campos { get; init; }

    public void Deconstruct(out int p_n_opcion, out Campo[] p_campos)
    {
      p_n_opcion = N_opcion;
      p_campos = Campos;
    }

    /// <summary>
    /// Campos de la opción de un filtro de una empresa de la capa Api.
    /// </summary>
    public class Campo
    {
      /// <summary>
      /// Fields are looked up by Nombre; the value is an object with no conversion.
      /// </summary>
      public Campo(object p_valor, string p_nombre)
      {
        Valor = p_valor;
        Nombre = p_nombre;
      }

      public object Valor { get; init; }
      public string Nombre { get; init; }

      /// <summary>
      /// The order is value and then name, matching the constructor.
      /// </summary>
      public void Deconstruct(out object p_valor, out string p_nombre)
      {
        p_valor = Valor;
        p_nombre = Nombre;
      }
    }
  }
}
