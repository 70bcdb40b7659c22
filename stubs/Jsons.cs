// Stand-in for the maker's shared library Dalrazo.Jsons, which no registry serves.
// The contracts only pass this type through, so it holds no members.
namespace Dalrazo.Jsons.Modelos;

/// <summary>
/// Operación JSON Patch que reciben y devuelven los contratos de modificación.
/// </summary>
public class JsonPatchOperacion
{
}
