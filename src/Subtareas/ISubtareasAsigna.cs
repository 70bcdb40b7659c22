/*
 * Declares a single-step contract that assigns a subtask from a code, a name, an adjustable flag,
 * a type and extra key/value data, and returns the resulting Subtarea. Subtarea is an immutable
 * carrier: its constructor fills every init property, and Deconstruct hands them back in the same
 * order.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Subtareas;

public interface ISubtareasAsigna
{
    /// <summary>
    /// The p_tipo parameter is the interface-level SubtareaTipo, not the enum nested in Subtarea,
    /// so an implementation has to map or cast between the two when it builds the result.
    /// </summary>
    Task<Subtarea> EjecutaAsync(string p_subtarea_cod, string p_nombre, bool p_ajustable, SubtareaTipo p_tipo, Dictionary<string, string> p_datos_extra);

    public enum SubtareaTipo
    {
        [System.Runtime.Serialization.EnumMember(Value = $"Unica" )] Unica      ,
        [System.Runtime.Serialization.EnumMember(Value = $"Inicial")] Inicial  ,
        [System.Runtime.Serialization.EnumMember(Value = $"Diaria" )] Diaria
    }

    public class Subtarea
    {
        public string     Cod                  { get; init; }
        public string     Configuracion_cod       { get; init; }
        public string     Nombre                  { get; init; }
        public bool       Ajustable               { get; init; }
        /// <summary>
        /// Inside Subtarea the name SubtareaTipo resolves to the nested enum declared below, so
        /// this property and the matching constructor parameter use Subtarea.SubtareaTipo.
        /// </summary>
        public SubtareaTipo Tipo                  { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }

        public Subtarea(string p_cod, string p_configuracion_cod, string p_nombre, bool p_ajustable, SubtareaTipo p_tipo, Dictionary<string, string> p_datos_extra)
        {
            Cod                 = p_cod;
            Configuracion_cod   = p_configuracion_cod;
            Nombre              = p_nombre;
            Ajustable           = p_ajustable;
            Tipo                = p_tipo;
            // The dictionary reference is stored as passed, so it is shared with the caller and
            // later edits through either reference are seen by both.
            Datos_extra         = p_datos_extra;
        }

        /// <summary>
        /// Out parameters follow constructor order, so var (cod, conf, nombre, ajustable, tipo,
        /// datos) = subtarea unpacks a record positionally.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_configuracion_cod, out string p_nombre, out bool p_ajustable, out SubtareaTipo p_tipo, out Dictionary<string, string> p_datos_extra)
        {
            p_cod               = Cod;
            p_configuracion_cod = Configuracion_cod;
            p_nombre            = Nombre;
            p_ajustable         = Ajustable;
            p_tipo              = Tipo;
            p_datos_extra       = Datos_extra;
        }

        /// <summary>
        /// It has the same three members in the same order as the outer enum, with implicit values
        /// 0, 1 and 2, so a numeric cast maps Unica to Unica, Inicial to Inicial and Diaria to
        /// Diaria.
        /// </summary>
        public enum SubtareaTipo
        {
            [System.Runtime.Serialization.EnumMember(Value = $"Unica" )] Unica      ,
            [System.Runtime.Serialization.EnumMember(Value = $"Inicial")] Inicial  ,
            [System.Runtime.Serialization.EnumMember(Value = $"Diaria" )] Diaria
        }
    }
}
