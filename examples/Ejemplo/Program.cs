using Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Ajustes;

// El llamador entrega la implementación del contrato y lo usa a través de su interfaz.
IAjustesDameFicha dame_ficha = new AjustesDameFichaEnMemoria(new()
{
  [("ana", "tema")] = "oscuro",
  [("ana", "elementos_pagina")] = 25,
});

foreach (var ajuste_cod in new[] { "tema", "elementos_pagina" })
{
  var (cod, datos) = await dame_ficha.EjecutaAsync("ana", ajuste_cod);
  Console.WriteLine($"{cod}: {datos}");
}

/// <summary>
/// Implementación en memoria de IAjustesDameFicha: los ajustes de cada usuario en un diccionario.
/// </summary>
/// <param name="p_ajustes">Los datos de cada ajuste, por usuario y ajuste.</param>
class AjustesDameFichaEnMemoria(Dictionary<(string, string), object> p_ajustes) : IAjustesDameFicha
{
  public Task<IAjustesDameFicha.Ajuste> EjecutaAsync(string p_usuario_cod, string p_ajuste_cod)
  {
    return Task.FromResult(new IAjustesDameFicha.Ajuste(p_ajuste_cod, p_ajustes[(p_usuario_cod, p_ajuste_cod)]));
  }
}
