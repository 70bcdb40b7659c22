using System.Runtime.Serialization;

using Dalrazo.Jsons.Modelos;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Avisos
{
    /// <summary>
    /// Modifica los datos de un aviso.
    /// </summary>
    public interface IAvisosModifica
    {
        /// <summary>
        /// Modifica los datos de un aviso.
        /// </summary>
        /// <param name="p_aviso_cod">El aviso.</param>
        /// <param name="p_peticion">Operaciones a aplicar sobre el aviso.</param>
        Task<Aviso> EjecutaAsync(string p_aviso_cod, JsonPatchOperacion[] p_peticion);
        /// <summary>
        /// Modifica los datos de un aviso.
        /// </summary>
        /// <param name="p_aviso_cod">El aviso.</param>
        /// <param name="p_peticion">Operaciones a aplicar sobre el aviso.</param>
        Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_aviso_cod, JsonPatchOperacion[] p_peticion);

        /// <summary>
        /// Result type of the edit, nested in the contract so that each use case has its own shape.
        /// It mirrors the other nested types but is a distinct type, so a change here does not
        /// carry over to them.
        /// </summary>
        public class Aviso
        {
            public string Cod { get; init; }
            public string Escenario_cod { get; init; }

            public string Tarea_cod { get; init; }
            public string Tarea_nom { get; init; }

            /// <summary>
            /// Declared nullable, while the constructor and Deconstruct use non-nullable string.
            /// Null can still pass through both, so readers must handle null.
            /// </summary>
            public string? Titulo { get; init; }
            public string? Subtitulo { get; init; }


            public AvisoTipo Tipo { get; init; }
            /// <summary>
            /// Null when the warning is not tied to a resource. The same applies to Articulo_cod
            /// below.
            /// </summary>
            public string? Recurso_cod { get; init; }
            public string? Articulo_cod { get; init; }

            public DateTime Fecha { get; init; }

            /// <summary>
            /// Each member carries an EnumMember value equal to its own name, so serializers that
            /// honour the attribute write the name, not the ordinal. Renaming a member without
            /// keeping its Value changes the wire text.
            /// </summary>
            public enum AvisoTipo
            {
                [EnumMember(Value = "Incapacidad")]
                Incapacidad,
                [EnumMember(Value = "Retraso")]
                Retraso,
                [EnumMember(Value = "Sobrecarga")]
                Sobrecarga,
                [EnumMember(Value = "Carencia")]
                Carencia,
                [EnumMember(Value = "Dependencia")]
                Dependencia
            }

            public string Descripcion { get; init; }
            public string? Solucion { get; init; }

            /// <summary>
            /// Set only at construction, because init accessors allow no later change. A changed
            /// flag therefore means building a new instance.
            /// </summary>
            public bool Ignorado { get; init; }

            /// <summary>
            /// Parameterized Constructor.
            /// </summary>
            /// <param name="p_cod">cod</param>
            /// <param name="p_escenario_cod">escenario_cod</param>
            /// <param name="p_tarea_cod">tarea_cod</param>
            /// <param name="p_tarea_nom">tarea_nom</param>
            /// <param name="p_titulo">titulo</param>
            /// <param name="p_subtitulo">subtitulo</param>
            /// <param name="p_tipo">tipo</param>
            /// <param name="p_recurso_cod">recurso_cod</param>
            /// <param name="p_articulo_cod">articulo_cod</param>
            /// <param name="p_fecha">fecha</param>
            /// <param name="p_descripcion">descripcion</param>
            /// <param name="p_solucion">solucion</param>
            /// <param name="p_ignorado">ignorado</param>
            public Aviso(string p_cod, string p_escenario_cod, string p_tarea_cod, string p_tarea_nom, string p_titulo, string p_subtitulo, AvisoTipo p_tipo, string p_recurso_cod, string p_articulo_cod, DateTime p_fecha, string p_descripcion, string p_solucion, bool p_ignorado)
            {
                // Each property is assigned once here and nothing checks the values, so null or
                // empty strings stay as given.
                Cod = p_cod;
                Escenario_cod = p_escenario_cod;
                Tarea_cod = p_tarea_cod;
                Tarea_nom = p_tarea_nom;
                Titulo = p_titulo;
                Subtitulo = p_subtitulo;
                Tipo = p_tipo;
                Recurso_cod = p_recurso_cod;
                Articulo_cod = p_articulo_cod;
                Fecha = p_fecha;
                Descripcion = p_descripcion;
                Solucion = p_solucion;
                Ignorado = p_ignorado;
            }

            /// <summary>
            /// Deconstructor.
            /// </summary>
            /// <param name="p_cod">cod</param>
            /// <param name="p_escenario_cod">escenario_cod</param>
            /// <param name="p_tarea_cod">tarea_cod</param>
            /// <param name="p_tarea_nom">tarea_nom</param>
            /// <param name="p_titulo">titulo</param>
            /// <param name="p_subtitulo">subtitulo</param>
            /// <param name="p_tipo">tipo</param>
            /// <param name="p_recurso_cod">recurso_cod</param>
            /// <param name="p_articulo_cod">articulo_cod</param>
            /// <param name="p_fecha">fecha</param>
            /// <param name="p_descripcion">descripcion</param>
            /// <param name="p_solucion">solucion</param>
            /// <param name="p_ignorado">ignorado</param>
            public void Deconstruct(out string p_cod, out string p_escenario_cod, out string p_tarea_cod, out string p_tarea_nom, out string p_titulo, out string p_subtitulo, out AvisoTipo p_tipo, out string p_recurso_cod, out string p_articulo_cod, out DateTime p_fecha, out string p_descripcion, out string p_solucion, out bool p_ignorado)
            {
                // The out parameters follow the constructor's parameter order. Keep the two orders
                // equal so positional deconstruction lines up with construction.
                p_cod = Cod;
                p_escenario_cod = Escenario_cod;
                p_tarea_cod = Tarea_cod;
                p_tarea_nom = Tarea_nom;
                p_titulo = Titulo;
                p_subtitulo = Subtitulo;
                p_tipo = Tipo;
                p_recurso_cod = Recurso_cod;
                p_articulo_cod = Articulo_cod;
                p_fecha = Fecha;
                p_descripcion = Descripcion;
                p_solucion = Solucion;
                p_ignorado = Ignorado;
            }
        }
    }
}
