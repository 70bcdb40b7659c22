/*
 * Declares an asynchronous lookup that takes one filter code and returns a single Filtro record.
 * The record holds the filter's code, name, configuration code, section number and label, label,
 * value kind, count bounds, repeat flag and an array of field definitions. Each field definition
 * holds a name, a label, a nullable flag, a type and optional length, precision, value-range and
 * pattern constraints. All of these are nested types of this interface, so they are separate types
 * from similarly shaped classes elsewhere.
 */
using Dalrazo.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable CS8618 // Un campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como un campo que acepta un valor NULL
#pragma warning disable CS8625 // No se puede convertir el literal NULL en un tipo que no acepta valores NULL.

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    /// <remarks>Seguir patron Director</remarks>
    public interface IFiltrosDameFicha
    {
        #region Metodos
        /// <remarks>sigue el patron ficha</remarks>
        /// <exception cref="DalrazoBackendReadException">No se ha podido recuperar ninguna ficha para el filtro {p_filtro_cod}. [p_filtro_cod: {p_filtro_cod}]</exception>
        /// <exception cref="DalrazoBackendReadException">No se ha podido recuperar ninguna ficha para el filtro {p_filtro_cod}. [p_filtro_cod: {p_filtro_cod}]</exception>
        /// <exception cref="DalrazoBackendReadException">No se ha podido recuperar ninguna ficha para el filtro {p_filtro_cod}. [p_filtro_cod: {p_filtro_cod}]</exception>
        /// <exception cref="DalrazoBackendReadException">No se ha podido recuperar ninguna ficha para el filtro {p_filtro_cod}. [p_filtro_cod: {p_filtro_cod}]</exception>
        /// <exception cref="DalrazoBackendReadException">No se ha podido recuperar ninguna ficha para el filtro {p_filtro_cod}. [p_filtro_cod: {p_filtro_cod}]</exception>
        Task<Filtro> EjecutaAsync(string p_filtro_cod);
        #endregion

        /// <summary>
        /// Immutable record returned by the lookup. Every property is required and init-only, and
        /// the constructor fills all eleven without validating them.
        /// </summary>
        public class Filtro
        {
            public required string Cod { get; init; }
            public required string Nombre { get; init; }
            public required string Configuracion_cod { get; init; }
            public required int Seccion { get; init; }
            public required string Etiqueta_seccion { get; init; }
            public required string Etiqueta { get; init; }
            /// <summary>
            /// Resolves to the FiltroTipo_valores nested in this class, the only enum of that name
            /// in this interface.
            /// </summary>
            public required FiltroTipo_valores Tipo_valores { get; init; }
            public required int Cantidad_min { get; init; }
            /// <summary>
            /// Null is an accepted value for this required member, unlike Cantidad_min, which is a
            /// plain int and defaults to 0 if code sets it that way.
            /// </summary>
            public required int? Cantidad_max { get; init; }
            public required bool Repetible { get; init; }
            /// <summary>
            /// Holds Filtro.Campo elements. Init-only prevents replacing the array, but its
            /// elements can still be overwritten.
            /// </summary>
            public required Campo[] Campos { get; init; }

            /// <summary>
            /// SetsRequiredMembers lets new Filtro(...) compile without an initializer for the
            /// required members. The compiler accepts the attribute without checking the body, so a
            /// new property must be added to this assignment list as well.
            /// </summary>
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

            /// <summary>
            /// Out parameters come in the constructor's order, so var (cod, nombre, configuracion,
            /// seccion, ...) = filtro unpacks the values that built the record.
            /// </summary>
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
            /// One field definition of the filter. Its properties are all required, and the six
            /// constraint members accept null.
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

                /// <summary>
                /// Object-typed, so a bound of any runtime type can be stored here. Compare these
                /// bounds only after checking or converting their runtime type.
                /// </summary>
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

                /// <summary>
                /// Order matches the constructor, which starts with Nombre and ends with Patron.
                /// Keep the two in step, because several neighbouring parameters share the type
                /// int? or object?.
                /// </summary>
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
                /// The explicit numbers 0 to 5 fix the integer form. EnumMember strings, each equal
                /// to its member name, give the string form for serializers that honor the
                /// attribute.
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
            /// The serialized strings start in lower case, unlike the member names. For example,
            /// ListadoEmpresa = 2 is written as "listadoEmpresa", while ToString() returns
            /// "ListadoEmpresa".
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
}
