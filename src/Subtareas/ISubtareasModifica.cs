/*
 * Declares two operations on a subtask identified by code, both taking an array of
 * JsonPatchOperacion. One returns the resulting Subtarea, the other returns an array of
 * JsonPatchOperacion, so a caller picks by the result shape it needs. The Subtarea class and its
 * nested SubtareaTipo repeat the other subtask interfaces' shapes as separate types.
 */
using Dalrazo.Jsons.Modelos;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas;

public interface ISubtareasModifica
{
    Task<Subtarea> EjecutaAsync(string p_subtarea_cod, JsonPatchOperacion[] p_peticion);

    /// <summary>
    /// Same inputs as EjecutaAsync, with the result given as JsonPatchOperacion values instead of a
    /// Subtarea.
    /// </summary>
    Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_subtarea_cod, JsonPatchOperacion[] p_peticion);

    /// <summary>
    /// Result of EjecutaAsync, built and deconstructed positionally in the order Cod,
    /// Configuracion_cod, Nombre, Ajustable, Tipo, Datos_extra.
    /// </summary>
    public class Subtarea
    {
        public string Cod { get; init; }
        public string Configuracion_cod { get; init; }
        public string Nombre { get; init; }
        public bool Ajustable { get; init; }
        public SubtareaTipo Tipo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }

        public Subtarea(
            string p_cod,
            string p_configuracion_cod,
            string p_nombre,
            bool p_ajustable,
            SubtareaTipo p_tipo,
            Dictionary<string, string> p_datos_extra
        )
        {
            Cod = p_cod;
            Configuracion_cod = p_configuracion_cod;
            Nombre = p_nombre;
            Ajustable = p_ajustable;
            Tipo = p_tipo;
            Datos_extra = p_datos_extra;
        }

        public void Deconstruct(
            out string p_cod,
            out string p_configuracion_cod,
            out string p_nombre,
            out bool p_ajustable,
            out SubtareaTipo p_tipo,
            out Dictionary<string, string> p_datos_extra
        )
        {
            p_cod = Cod;
            p_configuracion_cod = Configuracion_cod;
            p_nombre = Nombre;
            p_ajustable = Ajustable;
            p_tipo = Tipo;
            p_datos_extra = Datos_extra;
        }

        /// <summary>
        /// Tipo binds to this nested enum; its implicit values 0, 1 and 2 and its EnumMember texts
        /// match the other subtask enums member for member.
        /// </summary>
        public enum SubtareaTipo
        {
            [EnumMember(Value = "Unica")]
            Unica,

            [EnumMember(Value = "Inicial")]
            Inicial,

            [EnumMember(Value = "Diaria")]
            Diaria
        }
    }
}
