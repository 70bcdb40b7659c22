/*
 * Declares an asynchronous operation that takes a filter code, a section number with its label, a
 * label, a value kind, a minimum and optional maximum count, a repeat flag and an array of field
 * definitions, and returns a Filtro. The request's Campo has no name, while the result's own
 * nested Campo adds Nombre, and the result also adds Cod, Nombre and Configuracion_cod. Request
 * and result each use their own enums with the same members and numbers, so an implementation has
 * to convert values when copying them from one to the other.
 */
using Dalrazo.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable CS8618 // Un campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como un campo que acepta un valor NULL
#pragma warning disable CS8625 // No se puede convertir el literal NULL en un tipo que no acepta valores NULL.

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    /// <remarks>Seguir patron Director</remarks>
    public interface IFiltrosAsigna
    {
        #region Metodos
        /// <exception cref="DalrazoBackendReadException">no se pueden recuperar los datos de configuración para los filtros . [p_filtro_cod: {p_filtro_cod}; etiqueta: {p_etiqueta}]</exception>
        /// <exception cref="DalrazoBackendReadException">no se pueden recuperar los datos de configuración para los filtros . [p_filtro_cod: {p_filtro_cod}; etiqueta: {p_etiqueta}]</exception>
        /// <exception cref="DalrazoBackendReadException">no se pueden recuperar los datos de seccion para los filtros . [p_filtro_cod: {p_filtro_cod}; etiqueta: {p_etiqueta}]</exception>
        /// <exception cref="ArgumentException">la combinación de etiqueta y codigo es ambigua pues coincide con otro filtro ya registrado. [p_filtro_cod: {p_filtro_cod}; etiqueta: {p_etiqueta}]</exception>
        /// <exception cref="DalrazoBackendWriteException">no se ha podido registrar el filtro . [p_filtro_cod: {p_filtro_cod}; Etiqueta_seccion: {p_etiqueta_seccion}; etiqueta: {p_etiqueta}; tipo_Valores: {p_tipo_valores}; cantidad_Min: {p_cantidad_min}; cantidad_Max: {p_cantidad_max}; repetible: {p_repetible}]</exception>
        Task<Filtro> EjecutaAsync(string p_filtro_cod, int p_seccion, string p_etiqueta_seccion, string p_etiqueta, FiltroTipo_valores p_tipo_valores, int p_cantidad_min, int? p_cantidad_max, bool p_repetible, Campo[] p_campos);
        #endregion

        /// <summary>
        /// One field definition in the request. Every property is required and init-only, so
        /// nothing can be reassigned after construction. The constructor stores its arguments as
        /// given and checks nothing, so a Longitud_min above Longitud_max is kept unchanged.
        /// </summary>
        public class Campo
        {
            public required string Etiqueta { get; init; }
            public required bool Nullable { get; init; }
            public required CampoTipo Tipo { get; init; }
            /// <summary>
            /// Required does not mean non-null here: each nullable member has to be supplied, but
            /// null is accepted. For example, new Campo("x", true, CampoTipo.Texto, null, null,
            /// null, null, null, null) sets all six optional constraints to null.
            /// </summary>
            public required int? Longitud_min { get; init; }
            public required int? Longitud_max { get; init; }
            public required int? Precision { get; init; }
            /// <summary>
            /// Typed as object, so bounds of any runtime type fit, and value types are boxed. Code
            /// that compares these bounds has to check or convert the runtime type first.
            /// </summary>
            public required object? Valor_min { get; init; }
            public required object? Valor_max { get; init; }
            public required string? Patron { get; init; }

            /// <summary>
            /// SetsRequiredMembers lets callers use this constructor without also setting the
            /// required properties in an initializer. The compiler trusts the attribute and does
            /// not check it, so any new required property must also be assigned here.
            /// </summary>
            [SetsRequiredMembers]
            public Campo(string p_etiqueta, bool p_nullable, CampoTipo p_tipo, int? p_longitud_min, int? p_longitud_max, int? p_precision, object? p_valor_min, object? p_valor_max, string? p_patron)
            {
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

            /// <summary>
            /// The out parameters follow the constructor's order, so var (etiqueta, nullable, tipo,
            /// lmin, lmax, precision, vmin, vmax, patron) = campo returns the values that built it.
            /// Keep both orders in step when a property is added.
            /// </summary>
            public void Deconstruct(out string p_etiqueta, out bool p_nullable, out CampoTipo p_tipo, out int? p_longitud_min, out int? p_longitud_max, out int? p_precision, out object? p_valor_min, out object? p_valor_max, out string? p_patron)
            {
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
            /// The explicit numbers 0 to 5 fix the integer form. EnumMember gives the string form
            /// for serializers that honor the attribute, such as DataContractSerializer, and here
            /// each string equals its member name.
            /// </summary>
            public enum CampoTipo
            {
                [EnumMember(Value = "Texto")]
                Texto = 0,
                [EnumMember(Value = "Numerico")]
                Numerico = 1,
                [EnumMember(Value = "FechaHora")]
                FechaHora = 2,
                [EnumMember(Value = "Fecha")]
                Fecha = 3,
                [EnumMember(Value = "Hora")]
                Hora = 4,
                [EnumMember(Value = "Booleano")]
                Booleano = 5,
            }
        }
        /// <summary>
        /// The operation's result. Inside this class the names Campo and FiltroTipo_valores resolve
        /// to the nested types below, not to the interface-level types the request uses, because C#
        /// looks up a type name from the innermost enclosing type outward.
        /// </summary>
        public class Filtro
        {
            public required string Cod { get; init; }
            public required string Nombre { get; init; }
            public required string Configuracion_cod { get; init; }
            public required int Seccion { get; init; }
            public required string Etiqueta_seccion { get; init; }
            public required string Etiqueta { get; init; }
            public required FiltroTipo_valores Tipo_valores { get; init; }
            public required int Cantidad_min { get; init; }
            public required int? Cantidad_max { get; init; }
            public required bool Repetible { get; init; }
            /// <summary>
            /// The element type is Filtro.Campo, which carries Nombre. The init accessor prevents
            /// replacing the array, but it does not stop anyone from overwriting the array's
            /// elements.
            /// </summary>
            public required Campo[] Campos { get; init; }

            [SetsRequiredMembers]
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
            /// A field as returned. It has the request Campo's constraint properties with Nombre
            /// added first, which shifts every constructor and Deconstruct position by one compared
            /// with the request type.
            /// </summary>
            public class Campo
            {
                public required string Nombre { get; init; }

                public required string Etiqueta { get; init; }

                public required bool Nullable { get; init; }

                public required CampoTipo Tipo { get; init; }

                public required int? Longitud_min { get; init; }

                public required int? Longitud_max { get; init; }

                public required int? Precision { get; init; }

                public required object? Valor_min { get; init; }

                public required object? Valor_max { get; init; }

                public required string? Patron { get; init; }

                [SetsRequiredMembers]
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

                public enum CampoTipo
                {
                    [EnumMember(Value = "Texto")]
                    Texto = 0,
                    [EnumMember(Value = "Numerico")]
                    Numerico = 1,
                    [EnumMember(Value = "FechaHora")]
                    FechaHora = 2,
                    [EnumMember(Value = "Fecha")]
                    Fecha = 3,
                    [EnumMember(Value = "Hora")]
                    Hora = 4,
                    [EnumMember(Value = "Booleano")]
                    Booleano = 5,
                }
            }
            /// <summary>
            /// Each string form differs from its member name only in letter case. For example,
            /// ListadoConfiguracion serializes as "listadoConfiguracion" while ToString() returns
            /// "ListadoConfiguracion", so compare against serialized text using these strings.
            /// </summary>
            public enum FiltroTipo_valores
            {
                [EnumMember(Value = "libres")]
                Libres = 0,
                [EnumMember(Value = "listadoConfiguracion")]
                ListadoConfiguracion = 1,
                [EnumMember(Value = "listadoEmpresa")]
                ListadoEmpresa = 2,
            }
        }
        /// <summary>
        /// The request-side counterpart of Filtro.FiltroTipo_valores, with the same numbers and
        /// strings. An explicit cast such as
        /// (Filtro.FiltroTipo_valores)FiltroTipo_valores.ListadoEmpresa maps by number and gives
        /// ListadoEmpresa = 2, so the two enums must be kept aligned when members are added.
        /// </summary>
        public enum FiltroTipo_valores
        {
            [EnumMember(Value = "libres")]
            Libres = 0,
            [EnumMember(Value = "listadoConfiguracion")]
            ListadoConfiguracion = 1,
            [EnumMember(Value = "listadoEmpresa")]
            ListadoEmpresa = 2,
        }
    }
}
