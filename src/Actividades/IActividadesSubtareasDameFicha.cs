/*
 * Declares the contract for fetching a single subtask of an activity by activity code and subtask
 * code, returned as a Subtarea record. The record carries six values in the same order as the
 * other subtask records, yet it is its own type nested in this interface.
 */
using System.Runtime.Serialization;
using System.Threading.Tasks;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

public interface IActividadesSubtareasDameFicha
{
	public Task<Subtarea> EjecutaAsync(
		string p_actividad_cod,
		string p_subtarea_cod);

	public record Subtarea
	{
		public string Tarea_cod { get; init; }
		public string Subtarea_cod { get; init; }
		public string Subtarea_nom { get; init; }
		public decimal Tiempo { get; init; }
		public bool Ajustable { get; init; }
		public SubtareaTipo Tipo { get; init; }

		public Subtarea(
			string p_tarea_cod,
			string p_subtarea_cod,
			string p_subtarea_nom,
			decimal p_tiempo,
			bool p_ajustable,
			SubtareaTipo p_tipo)
		{
			Tarea_cod = p_tarea_cod;
			Subtarea_cod = p_subtarea_cod;
			Subtarea_nom = p_subtarea_nom;
			Tiempo = p_tiempo;
			Ajustable = p_ajustable;
			Tipo = p_tipo;
		}

		public void Deconstruct(
			out string p_tarea_cod,
			out string p_subtarea_cod,
			out string p_subtarea_nom,
			out decimal p_tiempo,
			out bool p_ajustable,
			out SubtareaTipo p_tipo)
		{
			p_tarea_cod = Tarea_cod;
			p_subtarea_cod = Subtarea_cod;
			p_subtarea_nom = Subtarea_nom;
			p_tiempo = Tiempo;
			p_ajustable = Ajustable;
			p_tipo = Tipo;
		}

		/// <summary>
		/// Each EnumMember value matches its member name, so the serialized text equals the name.
		/// Declared order gives the underlying values Unica 0, Inicial 1 and Diaria 2, so
		/// reordering the members changes any stored numbers.
		/// </summary>
		public enum SubtareaTipo
		{
			[EnumMember(Value = "Unica")]
			Unica,
			[EnumMember(Value = "Inicial")]
			Inicial,
			[EnumMember(Value = "Diaria")]
			Diaria,
		}
	}
}
