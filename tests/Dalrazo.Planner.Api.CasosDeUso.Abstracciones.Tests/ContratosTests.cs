using System.Runtime.CompilerServices;
using Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes;
using Xunit;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tests;

/// <summary>
/// Comprueba la regla de los contratos: Deconstruct devuelve lo que recibe el constructor, en el mismo orden.
/// </summary>
public class ContratosTests
{
  /// <summary>
  /// Cada clase del área se construye una vez por posición, marcando esa posición, y Deconstruct
  /// debe devolver cada valor en la posición en la que lo recibió el constructor.
  /// </summary>
  /// <param name="p_area">El área (carpeta y espacio de nombres).</param>
  [Theory]
  [InlineData("Actividades")]
  [InlineData("Ajustes")]
  [InlineData("Articulos")]
  [InlineData("Avisos")]
  [InlineData("Categorias")]
  [InlineData("Configuraciones")]
  [InlineData("Empresas")]
  [InlineData("Escenarios")]
  [InlineData("Filtros")]
  [InlineData("Grupos")]
  [InlineData("Opciones")]
  [InlineData("Planificaciones")]
  [InlineData("Recursos")]
  [InlineData("Subtareas")]
  [InlineData("Tareas")]
  [InlineData("Usuarios")]
  public void Deconstruct_devuelve_en_orden_lo_que_recibe_el_constructor(string p_area)
  {
    var clases = typeof(IAjustesDameLista).Assembly.GetExportedTypes()
      .Where(t => t.IsClass && t.Namespace == $"Dalrazo.Planner.Api.CasosDeUso.Abstracciones.{p_area}")
      .ToArray();
    Assert.NotEmpty(clases);

    foreach (var clase in clases)
    {
      var constructor = clase.GetConstructors().Single();
      var parametros = constructor.GetParameters();
      var deconstruct = clase.GetMethod("Deconstruct");
      Assert.NotNull(deconstruct);
      Assert.Equal(parametros.Length, deconstruct.GetParameters().Length);

      for (int marcada = 0; marcada < parametros.Length; marcada++)
      {
        var valores = parametros.Select((p, i) => Valor(p.ParameterType, i, i == marcada)).ToArray();
        var instancia = constructor.Invoke(valores);
        var salidas = new object?[parametros.Length];
        deconstruct.Invoke(instancia, salidas);

        for (int i = 0; i < valores.Length; i++)
        {
          var tipo = parametros[i].ParameterType;
          bool igual = tipo.IsValueType || tipo == typeof(string)
            ? Equals(valores[i], salidas[i])
            : ReferenceEquals(valores[i], salidas[i]);
          Assert.True(igual, $"{clase.FullName}: Deconstruct no devuelve {parametros[i].Name} en la posición {i}");
        }
      }
    }
  }

  /// <summary>
  /// Da un valor del tipo, distinto en cada posición; bool y enumerados solo distinguen la posición marcada.
  /// </summary>
  private static object Valor(Type p_tipo, int p_posicion, bool p_marcada)
  {
    var tipo = Nullable.GetUnderlyingType(p_tipo) ?? p_tipo;
    int n = p_posicion * 2 + (p_marcada ? 2 : 1);
    if (tipo == typeof(string)) return $"v{n}";
    if (tipo == typeof(bool)) return p_marcada;
    if (tipo.IsEnum) return Enum.GetValues(tipo).GetValue(p_marcada ? 1 : 0)!;
    if (tipo == typeof(DateTime)) return new DateTime(2000, 1, 1).AddDays(n);
    if (tipo == typeof(DateOnly)) return new DateOnly(2000, 1, 1).AddDays(n);
    if (tipo.IsPrimitive || tipo == typeof(decimal)) return Convert.ChangeType(n, tipo);
    if (tipo.IsArray) return Array.CreateInstance(tipo.GetElementType()!, 0);
    if (!tipo.IsValueType) return RuntimeHelpers.GetUninitializedObject(tipo);
    throw new NotSupportedException(tipo.FullName);
  }
}
