/*
 * Declares the contract for listing companies by a filter condition and an ordering, with optional
 * paging. Results come back as an array of immutable records.
 */
using Dalrazo.Filtros;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Empresas;

public interface IEmpresasDameLista
{
    /// <summary>
    /// p_pagina and p_elementos are both nullable, so either can be left out; the signature leaves
    /// their meaning when null to the implementation.
    /// </summary>
    Task<Empresa[]> EjecutaAsync(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record class Empresa
    {
        public string Cod { get; init; }
        public string Nombre { get; init; }
        public string Configuracion_cod { get; init; }
        public string Configuracion_nom { get; init; }
        /// <summary>
        /// Record equality compares this dictionary by reference, so two rows with the same entries
        /// in separate dictionaries are not equal.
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
}
