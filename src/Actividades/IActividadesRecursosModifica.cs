/*
 * Declares the contract for changing one resource of an activity from an array of patch
 * operations, where the resource is addressed by an activity code and a resource number.
 * EjecutaAsync returns the resulting Recurso. EjecutaJsonPatchAsync takes the same three inputs
 * and returns an array of JsonPatchOperacion instead. Recurso holds eleven init-only values, and
 * its constructor and Deconstruct list them in the same order.
 */
using System.Threading.Tasks;
using Dalrazo.Jsons.Modelos;


namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

public interface IActividadesRecursosModifica
{
	public Task<Recurso> EjecutaAsync(
		string p_actividad_cod,
		int p_n_recurso,
		JsonPatchOperacion[] p_peticion);
	public Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(
		string p_actividad_cod,
		int p_n_recurso,
		JsonPatchOperacion[] p_peticion);

	/// <summary>
	/// As a record, two Recurso values are equal when all eleven properties match. A
	/// with-expression copies one and replaces only the chosen init properties.
	/// </summary>
	public record Recurso
	{
		public string Tarea_cod { get; init; }
		public int N_recurso { get; init; }
		public int N_opcion { get; init; }
		public string Tipo { get; init; }
		public string Recurso_cod { get; init; }
		public string Recurso_nom { get; init; }
		public decimal Recurso_por { get; init; }
		public string Recurso_des { get; init; }
		public string Recurso_ima { get; init; }
		public string Categoria_cod { get; init; }
		public string Categoria_nom { get; init; }

		/// <summary>
		/// There is no parameterless constructor, so every Recurso must be built positionally. Keep
		/// this parameter order in step with Deconstruct, or positional patterns will read the
		/// wrong fields.
		/// </summary>
		public Recurso(
			string p_tarea_cod,
			int p_n_recurso,
			int p_n_opcion,
			string p_tipo,
			string p_recurso_cod,
			string p_recurso_nom,
			decimal p_recurso_por,
			string p_recurso_des,
			string p_recurso_ima,
			string p_categoria_cod,
			string p_categoria_nom)
		{
			Tarea_cod = p_tarea_cod;
			N_recurso = p_n_recurso;
			N_opcion = p_n_opcion;
			Tipo = p_tipo;
			Recurso_cod = p_recurso_cod;
			Recurso_nom = p_recurso_nom;
			Recurso_por = p_recurso_por;
			Recurso_des = p_recurso_des;
			Recurso_ima = p_recurso_ima;
			Categoria_cod = p_categoria_cod;
			Categoria_nom = p_categoria_nom;
		}

		public void Deconstruct(
			out string p_tarea_cod,
			out int p_n_recurso,
			out int p_n_opcion,
			out string p_tipo,
			out string p_recurso_cod,
			out string p_recurso_nom,
			out decimal p_recurso_por,
			out string p_recurso_des,
			out string p_recurso_ima,
			out string p_categoria_cod,
			out string p_categoria_nom)
		{
			p_tarea_cod = Tarea_cod;
			p_n_recurso = N_recurso;
			p_n_opcion = N_opcion;
			p_tipo = Tipo;
			p_recurso_cod = Recurso_cod;
			p_recurso_nom = Recurso_nom;
			p_recurso_por = Recurso_por;
			p_recurso_des = Recurso_des;
			p_recurso_ima = Recurso_ima;
			p_categoria_cod = Categoria_cod;
			p_categoria_nom = Categoria_nom;
		}
	}
}
