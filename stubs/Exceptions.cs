// Stand-in for the maker's shared library Dalrazo.Exceptions, which no registry serves.
namespace Dalrazo.Exceptions;

/// <summary>
/// Excepción base de Dalrazo.
/// </summary>
/// <param name="p_mensaje">El mensaje.</param>
public class DalrazoException(string p_mensaje) : Exception(p_mensaje)
{
}

/// <summary>
/// Error al leer del backend.
/// </summary>
/// <param name="p_mensaje">El mensaje.</param>
public class DalrazoBackendReadException(string p_mensaje) : DalrazoException(p_mensaje)
{
}

/// <summary>
/// Error al escribir en el backend.
/// </summary>
/// <param name="p_mensaje">El mensaje.</param>
public class DalrazoBackendWriteException(string p_mensaje) : DalrazoException(p_mensaje)
{
}
