/*
 * Declares creation of a subtask inside a configuration, plus the shape of the created subtask.
 * SubtareaTipo is declared twice, once in the interface and once inside Subtarea: p_tipo uses the
 * outer one, while Subtarea.Tipo resolves to the nested one. They are therefore distinct types,
 * and an input value has to be converted, by name or by a numeric cast, before it can be compared
 * with or placed in a result.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas;

public interface ISubtareasCrea
{
    Task<Subtarea> EjecutaAsync(string p_configuracion_cod, string p_nombre, bool p_ajustable, SubtareaTipo p_tipo, Dictionary<string, string> p_datos_extra);

    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in order, and EnumMember supplies the text that
    /// serializers honouring it read and write; keeping both enums in the same order makes a cast
    /// line up, for example Diaria is 2 in each.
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

    public class Subtarea
    {
        public string Cod { get; init; }
        public string Configuracion_cod { get; init; }
        public string Nombre { get; init; }
        public bool Ajustable { get; init; }
        public SubtareaTipo Tipo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }

        /// <summary>
        /// Stores the arguments in declaration order; Datos_extra is kept by reference.
        /// </summary>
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
        /// The innermost declaration wins name lookup, so Tipo, the constructor and Deconstruct all
        /// bind to this copy rather than to the interface-level enum.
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
