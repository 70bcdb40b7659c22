// Stand-in for the maker's shared library Dalrazo.Filtros, which no registry serves.
// The contracts only pass these types through, so they hold no members.
namespace Dalrazo.Filtros;

/// <summary>
/// Condición de filtrado que reciben los contratos de lista.
/// </summary>
public class Condicion
{
}

/// <summary>
/// Ordenación que reciben los contratos de lista.
/// </summary>
public class Ordenacion
{
}
