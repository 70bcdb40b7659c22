/*
 * Declares the contract for creating a scenario under a planning code, with a caller-supplied
 * scenario code, name, mode code and rule codes. The result comes back as an immutable record with
 * the scenario's state.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Escenarios;

public interface IEscenariosCrea
{
    /// <summary>
    /// Argument order differs from the record: here the planning code comes before the scenario
    /// code, while the constructor takes Cod first.
    /// </summary>
    Task<Escenario> EjecutaAsync(string p_planificacion_cod, string p_escenario_cod, string p_nombre, string p_modo_cod, string[] p_reglas_cod);

    public record class Escenario
    {
        public string Cod { get; init; }
        public string Planificacion_cod { get; init; }
        public string Nombre { get; init; }
        public string Modo_cod { get; init; }
        public string[] Reglas_cod { get; init; }
        /// <summary>
        /// The state is not an input; only the returned record reports it.
        /// </summary>
        public EscenarioEstado Estado { get; init; }

        public Escenario(string p_cod, string p_planificacion_cod, string p_nombre, string p_modo_cod, string[] p_reglas_cod, EscenarioEstado p_estado)
        {
            Cod = p_cod;
            Planificacion_cod = p_planificacion_cod;
            Nombre = p_nombre;
            Modo_cod = p_modo_cod;
            Reglas_cod = p_reglas_cod;
            Estado = p_estado;
        }

        public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_modo_cod, out string[] p_reglas_cod, out EscenarioEstado p_estado)
        {
            p_cod = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre = Nombre;
            p_modo_cod = Modo_cod;
            p_reglas_cod = Reglas_cod;
            p_estado = Estado;
        }

        /// <summary>
        /// The EnumMember text matches each member name exactly, for example Aplicando serializes
        /// as "Aplicando".
        /// </summary>
        public enum EscenarioEstado { [EnumMember(Value = "Planificando")] Planificando, [EnumMember(Value = "Planificado")] Planificado, [EnumMember(Value = "Aplicando")] Aplicando }
    }
}
