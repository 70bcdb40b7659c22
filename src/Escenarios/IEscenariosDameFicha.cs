/*
 * Declares the contract for reading one scenario by its code. The result is an immutable record
 * holding its planning code, name, mode, rule codes and state.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Escenarios;

public interface IEscenariosDameFicha
{
    /// <summary>
    /// Takes only the scenario code; the planning code it belongs to comes back in the result.
    /// </summary>
    Task<Escenario> EjecutaAsync(string p_escenario_cod);

    public record class Escenario
    {
        public string Cod { get; init; }
        public string Planificacion_cod { get; init; }
        public string Nombre { get; init; }
        public string Modo_cod { get; init; }
        /// <summary>
        /// init blocks replacing the array, but its elements stay writable, and record equality
        /// compares the array by reference.
        /// </summary>
        public string[] Reglas_cod { get; init; }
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

        /// <summary>
        /// Deconstruction yields six values in the constructor's order, from Cod through Estado.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_modo_cod, out string[] p_reglas_cod, out EscenarioEstado p_estado)
        {
            p_cod = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre = Nombre;
            p_modo_cod = Modo_cod;
            p_reglas_cod = Reglas_cod;
            p_estado = Estado;
        }

        public enum EscenarioEstado { [EnumMember(Value = "Planificando")] Planificando, [EnumMember(Value = "Planificado")] Planificado, [EnumMember(Value = "Aplicando")] Aplicando }
    }
}
