/*
 * Declares the contract that returns the record of the current user. Usuario is an immutable
 * carrier of six strings, filled by its constructor and unpacked by Deconstruct in the same order.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Usuarios;

public interface IUsuariosDameFichaYo
{
    /// <summary>
    /// The method takes no arguments, so the implementation must find out which user is current
    /// without the caller's help.
    /// </summary>
    Task<Usuario> EjecutaAsync();

    public class Usuario
    {
        /// <summary>
        /// All six members are declared non-nullable strings, unlike the image fields of the task
        /// records.
        /// </summary>
        public string  Cod             { get; init; }
        public string  Nombre          { get; init; }
        public string  Id_autenticacion{ get; init; }
        public string  Imagen          { get; init; }
        public string  Idioma          { get; init; }
        public string  Empresa_cod     { get; init; }

        public Usuario(string p_cod, string p_nombre, string p_id_autenticacion, string p_imagen, string p_idioma, string p_empresa_cod)
        {
            Cod              = p_cod;
            Nombre           = p_nombre;
            Id_autenticacion = p_id_autenticacion;
            Imagen           = p_imagen;
            Idioma           = p_idioma;
            Empresa_cod      = p_empresa_cod;
        }

        /// <summary>
        /// Returns the six values in constructor order.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_nombre, out string p_id_autenticacion, out string p_imagen, out string p_idioma, out string p_empresa_cod)
        {
            p_cod              = Cod;
            p_nombre           = Nombre;
            p_id_autenticacion = Id_autenticacion;
            p_imagen           = Imagen;
            p_idioma           = Idioma;
            p_empresa_cod      = Empresa_cod;
        }
    }
}
