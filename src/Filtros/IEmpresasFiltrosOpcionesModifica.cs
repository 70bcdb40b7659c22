using Dalrazo.Exceptions;
using Dalrazo.Jsons.Modelos;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable CS8618 // Un campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como un campo que acepta un valor NULL
#pragma warning disable CS8625 // No se puede convertir el literal NULL en un tipo que no acepta valores NULL.

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Filtros
{
    /// <remarks>Seguir patron Director</remarks>
    public interface IEmpresasFiltrosOpcionesModifica
    {
        #region Metodos
        /// <returns>Json Patch resultante</returns>
        /// <exception cref="DalrazoException"></exception>
        Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_empresa_cod, string p_filtro_cod, int p_n_opcion, JsonPatchOperacion[] p_peticion);

        /// <exception cref="ArgumentException">el filtro introducido en las opciones no o bien no es válido o bien no se puede determinar su tipo del mismo . [p_n_opcion: {p_n_opcion}; seccion: {p_seccion}; Cod: {p_cod}; Tipo: {p_tipo}]</exception>
        /// <exception cref="ArgumentException">el filtro {p_cod} {p_tipo} introducido en las opciones no pertenece a una sección que lo soporte. [p_n_opcion: {p_n_opcion}; seccion: {p_seccion}; Cod: {p_cod}; Tipo: {p_tipo}]</exception>
        /// <exception cref="ArgumentException">el filtro {p_cod} {p_tipo} introducido en las opciones no pertenece a una sección que lo soporte. [p_n_opcion: {p_n_opcion}; seccion: {p_seccion}; Cod: {p_cod}; Tipo: {p_tipo}]</exception>
        /// <exception cref="ArgumentException">el filtro {p_cod} introducido en las opciones está repetido. [p_n_opcion: {p_n_opcion}; seccion: {p_seccion}; Cod: {p_cod}; Tipo: {p_tipo}]</exception>
        /// <exception cref="ArgumentException">el filtro {p_cod} introducido en las opciones no existe o no se puede recuperarlo . [p_n_opcion: {p_n_opcion}; seccion: {p_seccion}; Cod: {p_cod}; Tipo: {p_tipo}]</exception>
        Task<Opcion> EjecutaAsync(string p_empresa_cod, string p_filtro_cod, int p_n_opcion, JsonPatchOperacion[] p_peticion);
        #endregion

        /// <summary>
        /// Result of applying a JSON Patch to one numbered option of a company's filter. Each field
        /// is returned as a name and an untyped value, so callers must cast Valor by the field's
        /// declared type.
        /// </summary>
        public class Opcion
        {
            public int N_opcion { get; init; }
            /// <summary>
            /// Required, and the constructor below sets it, so object-initializer and constructor
            /// creation both stay valid under the SetsRequiredMembers contract.
            /// </summary>
            public required Campo[] Campos { get; init; }

            /// <summary>
            /// SetsRequiredMembers lets this constructor satisfy the required members; removing it
            /// forces every caller to also use an object initializer.
            /// </summary>
            [SetsRequiredMembers]
            public Opcion(int p_n_opcion, Campo[] p_campos)
            {
                N_opcion = p_n_opcion;
                Campos = p_campos;
            }

            /// <summary>
            /// The out order (option number, then fields) matches the constructor, so positional
            /// deconstruction mirrors construction.
            /// </summary>
            public void Deconstruct(out int p_n_opcion, out Campo[] p_campos)
            {
                p_n_opcion = N_opcion;
                p_campos = Campos;
            }

            public class Campo
            {
                /// <summary>
                /// Typed as object because options hold text, numeric, date, time or boolean
                /// values; the concrete type depends on the filter's field definition.
                /// </summary>
                public required object Valor { get; init; }

                public required string Nombre { get; init; }

                /// <summary>
                /// Arguments are value first, then name; swapping them at a call site compiles
                /// silently, since both accept a string.
                /// </summary>
                [SetsRequiredMembers]
                public Campo(object p_valor, string p_nombre)
                {
                    Valor = p_valor;
                    Nombre = p_nombre;
                }

                public void Deconstruct(out object p_valor, out string p_nombre)
                {
                    p_valor = Valor;
                    p_nombre = Nombre;
                }
            }
        }

    }
}
