/*
 * Declares the contract for storing a name, configuration code and optional extra data under a
 * given company code. The result comes back as an immutable record that also holds the
 * configuration name.
 */
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Empresas;

public interface IEmpresasAsigna
{
    /// <summary>
    /// p_datos_extra may be null, and Datos_extra on the result is nullable too, so null can come
    /// back and is distinct from an empty dictionary.
    /// </summary>
    Task<Empresa> EjecutaAsync(string p_empresa_cod, string p_nombre, string p_configuracion_cod, Dictionary<string, string>? p_datos_extra);

    /// <summary>
    /// Nested in this interface, so it is a separate type from the equally shaped Empresa of the
    /// other company contracts and cannot be assigned across them.
    /// </summary>
    public record class Empresa
    {
        public string Cod { get; init; }
        public string Nombre { get; init; }
        public string Configuracion_cod { get; init; }
        public string Configuracion_nom { get; init; }
        public Dictionary<string, string>? Datos_extra { get; init; }

        public Empresa(string p_cod, string p_nombre, string p_configuracion_cod, string p_configuracion_nom, Dictionary<string, string>? p_datos_extra)
        {
            Cod = p_cod;
            Nombre = p_nombre;
            Configuracion_cod = p_configuracion_cod;
            Configuracion_nom = p_configuracion_nom;
            Datos_extra = p_datos_extra;
        }

        /// <summary>
        /// Allows var (cod, nombre, cfgCod, cfgNom, extra) = empresa; the out order matches the
        /// constructor.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_nombre, out string p_configuracion_cod, out string p_configuracion_nom, out Dictionary<string, string>? p_datos_extra)
        {
            p_cod = Cod;
            p_nombre = Nombre;
            p_configuracion_cod = Configuracion_cod;
            p_configuracion_nom = Configuracion_nom;
            p_datos_extra = Datos_extra;
        }
    }
}
