/*
 * Declares the contract for changing a company through an array of JSON Patch operations. One
 * method returns the updated company as an immutable record, and the other takes the same inputs
 * and returns operations.
 */
using Dalrazo.Jsons.Modelos;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Empresas;

public interface IEmpresasModifica
{
    /// <summary>
    /// Here p_peticion is not nullable, unlike the EjecutaAsync of the scenario and filter
    /// contracts.
    /// </summary>
    Task<Empresa> EjecutaAsync(string p_empresa_cod, JsonPatchOperacion[] p_peticion);

    public record class Empresa
    {
        public string Cod { get; init; }
        public string Nombre { get; init; }
        public string Configuracion_cod { get; init; }
        public string Configuracion_nom { get; init; }
        /// <summary>
        /// Record equality compares this dictionary by reference, not by its entries.
        /// </summary>
        public Dictionary<string, string>? Datos_extra { get; init; }

        public Empresa(string p_cod, string p_nombre, string p_configuracion_cod, string p_configuracion_nom, Dictionary<string, string>? p_datos_extra)
        {
            Cod = p_cod;
            Nombre = p_nombre;
            Configuracion_cod = p_configuracion_cod;
            Configuracion_nom = p_configuracion_nom;
            Datos_extra = p_datos_extra;
        }

        public void Deconstruct(out string p_cod, out string p_nombre, out string p_configuracion_cod, out string p_configuracion_nom, out Dictionary<string, string>? p_datos_extra)
        {
            p_cod = Cod;
            p_nombre = Nombre;
            p_configuracion_cod = Configuracion_cod;
            p_configuracion_nom = Configuracion_nom;
            p_datos_extra = Datos_extra;
        }
    }

    /// <summary>
    /// Same inputs as EjecutaAsync, but it yields JsonPatchOperacion[] rather than an Empresa
    /// record.
    /// </summary>
    Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_empresa_cod, JsonPatchOperacion[] p_peticion);
}
