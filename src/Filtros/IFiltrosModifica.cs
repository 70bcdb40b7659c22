/*
 * Declares the contract for changing a filter definition through JSON Patch operations. It returns
 * either the updated filter or a set of operations. A filter holds its section number and labels,
 * the kind of values it accepts, count limits, a repeat flag and an array of Campo records. Each
 * Campo describes one field by its data type and optional length, precision, value and pattern
 * limits.
 */
using Dalrazo.Jsons.Modelos;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros;

public interface IFiltrosModifica
{
    /// <summary>
    /// p_peticion is nullable, so a caller may pass no operations; EjecutaJsonPatchAsync takes a
    /// non-nullable array.
    /// </summary>
    Task<Filtro> EjecutaAsync(string p_filtro_cod, JsonPatchOperacion[]? p_peticion);

    public record class Filtro
    {
        public string Cod { get; init; }
        public string Nombre { get; init; }
        public string Configuracion_cod { get; init; }
        /// <summary>
        /// A numeric section paired with a text label for that section in Etiqueta_seccion.
        /// </summary>
        public int Seccion { get; init; }
        public string Etiqueta_seccion { get; init; }
        public string Etiqueta { get; init; }
        public FiltroTipo_valores Tipo_valores { get; init; }
        /// <summary>
        /// Cantidad_min is always a number while Cantidad_max is nullable, so the record can hold a
        /// minimum without any maximum.
        /// </summary>
        public int Cantidad_min { get; init; }
        public int? Cantidad_max { get; init; }
        public bool Repetible { get; init; }
        /// <summary>
        /// init stops this array from being replaced but not its elements from being swapped;
        /// record equality compares it by reference.
        /// </summary>
        public Campo[] Campos { get; init; }

        /// <summary>
        /// Eleven arguments, assigned without checks, in the same order Deconstruct returns them.
        /// </summary>
        public Filtro(string p_cod, string p_nombre, string p_configuracion_cod, int p_seccion, string p_etiqueta_seccion, string p_etiqueta, FiltroTipo_valores p_tipo_valores, int p_cantidad_min, int? p_cantidad_max, bool p_repetible, Campo[] p_campos)
        {
            Cod = p_cod;
            Nombre = p_nombre;
            Configuracion_cod = p_configuracion_cod;
            Seccion = p_seccion;
            Etiqueta_seccion = p_etiqueta_seccion;
            Etiqueta = p_etiqueta;
            Tipo_valores = p_tipo_valores;
            Cantidad_min = p_cantidad_min;
            Cantidad_max = p_cantidad_max;
            Repetible = p_repetible;
            Campos = p_campos;
        }

        public void Deconstruct(out string p_cod, out string p_nombre, out string p_configuracion_cod, out int p_seccion, out string p_etiqueta_seccion, out string p_etiqueta, out FiltroTipo_valores p_tipo_valores, out int p_cantidad_min, out int? p_cantidad_max, out bool p_repetible, out Campo[] p_campos)
        {
            p_cod = Cod;
            p_nombre = Nombre;
            p_configuracion_cod = Configuracion_cod;
            p_seccion = Seccion;
            p_etiqueta_seccion = Etiqueta_seccion;
            p_etiqueta = Etiqueta;
            p_tipo_valores = Tipo_valores;
            p_cantidad_min = Cantidad_min;
            p_cantidad_max = Cantidad_max;
            p_repetible = Repetible;
            p_campos = Campos;
        }

        /// <summary>
        /// The serialized text differs in case from the member names: Libres is written as libres
        /// and ListadoConfiguracion as listadoConfiguracion, so compared strings must use the
        /// attribute form.
        /// </summary>
        public enum FiltroTipo_valores { [EnumMember(Value = "libres")] Libres, [EnumMember(Value = "listadoConfiguracion")] ListadoConfiguracion, [EnumMember(Value = "listadoEmpresa")] ListadoEmpresa}


        /// <summary>
        /// Nested inside Filtro, so it is a distinct type from the two-member Campo records of the
        /// option contracts.
        /// </summary>
        public record class Campo
        {
            public string Nombre { get; init; }
            public string Etiqueta { get; init; }
            public bool Nullable { get; init; }
            public CampoTipo Tipo { get; init; }
            /// <summary>
            /// The length, precision and value limits are each nullable, so any single limit can be
            /// absent while the others are set.
            /// </summary>
            public int? Longitud_min { get; init; }
            public int? Longitud_max { get; init; }
            public int? Precision { get; init; }
            /// <summary>
            /// Typed as object, so one record can carry a bound of any kind; nothing in the record
            /// checks that it matches Tipo.
            /// </summary>
            public object? Valor_min { get; init; }
            public object? Valor_max { get; init; }
            /// <summary>
            /// Nullable, so a field may have no pattern.
            /// </summary>
            public string? Patron { get; init; }

            public Campo(string p_nombre, string p_etiqueta, bool p_nullable, CampoTipo p_tipo, int? p_longitud_min, int? p_longitud_max, int? p_precision, object? p_valor_min, object? p_valor_max, string? p_patron)
            {
                Nombre = p_nombre;
                Etiqueta = p_etiqueta;
                Nullable = p_nullable;
                Tipo = p_tipo;
                Longitud_min = p_longitud_min;
                Longitud_max = p_longitud_max;
                Precision = p_precision;
                Valor_min = p_valor_min;
                Valor_max = p_valor_max;
                Patron = p_patron;
            }

            public void Deconstruct(out string p_nombre, out string p_etiqueta, out bool p_nullable, out CampoTipo p_tipo, out int? p_longitud_min, out int? p_longitud_max, out int? p_precision, out object? p_valor_min, out object? p_valor_max, out string? p_patron)
            {
                p_nombre = Nombre;
                p_etiqueta = Etiqueta;
                p_nullable = Nullable;
                p_tipo = Tipo;
                p_longitud_min = Longitud_min;
                p_longitud_max = Longitud_max;
                p_precision = Precision;
                p_valor_min = Valor_min;
                p_valor_max = Valor_max;
                p_patron = Patron;
            }

            /// <summary>
            /// Six field types, each serialized under its own member name.
            /// </summary>
            public enum CampoTipo { [EnumMember(Value = "Texto")] Texto, [EnumMember(Value = "Numerico")] Numerico, [EnumMember(Value = "FechaHora")] FechaHora, [EnumMember(Value = "Fecha")] Fecha, [EnumMember(Value = "Hora")] Hora, [EnumMember(Value = "Booleano")] Booleano }
        }
    }

    /// <summary>
    /// Same filter code and operations as EjecutaAsync, with the array required, and yields
    /// JsonPatchOperacion[] rather than a Filtro.
    /// </summary>
    Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_filtro_cod, JsonPatchOperacion[] p_peticion);
}
