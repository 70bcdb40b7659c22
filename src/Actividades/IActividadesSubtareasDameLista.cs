#pragma warning disable IDE0230

using System.Runtime.Serialization;
using System.Threading.Tasks;
using Dalrazo.Filtros;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

public interface IActividadesSubtareasDameLista
{
	/// <summary>
	/// p_pagina and p_elementos are nullable, so callers may leave paging unset. What null means is
	/// decided by the implementation, not by this contract.
	/// </summary>
	public Task<Subtarea[]> EjecutaAsync(
		string p_actividad_cod,
		Condicion p_filtros,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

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
