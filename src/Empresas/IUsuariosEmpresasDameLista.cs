/*
 * Declares the contract for listing the companies tied to one user code. The list is filtered,
 * ordered and optionally paged, and returns as an array of immutable records.
 */
using Dalrazo.Filtros;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Empresas;

public interface IUsuariosEmpresasDameLista
{
    /// <summary>
    /// The filter, order and paging parameters match IEmpresasDameLista, with the user code placed
    /// before them; both paging values are nullable.
    /// </summary>
    Task<Empresa[]> EjecutaAsync(string p_usuario_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// A type of its own: results from this contract and from IEmpresasDameLista are distinct types
    /// despite identical members.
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
