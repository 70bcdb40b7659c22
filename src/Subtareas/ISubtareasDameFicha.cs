/*
 * Declares fetching one subtask by its code, returning a single Subtarea. The only input is
 * p_subtarea_cod, and the result includes Configuracion_cod, so the owning configuration comes
 * back with the record. The SubtareaTipo that Tipo uses is declared inside Subtarea and is a
 * distinct type from the same-named enums in the other subtask interfaces.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas;

public interface ISubtareasDameFicha
{
    Task<Subtarea> EjecutaAsync(string p_subtarea_cod);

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

        /// <summary>
        /// Six out values in constructor order, so var (cod, conf, nombre, ajustable, tipo, datos)
        /// = subtarea matches the constructor arguments.
        /// </summary>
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
        /// Implicit values 0, 1 and 2; EnumMember fixes the serialized text independently of the
        /// member names.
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
