/*
 * Declares an asynchronous contract that takes an activity code and a request timestamp and yields
 * an array of Actividad records. It also declares the immutable nested record types that make up
 * each Actividad. Every nested class follows one pattern: init-only properties, one constructor
 * that assigns all of them by position, and a Deconstruct method that hands them back in that same
 * order, so an instance can be built and taken apart with matching positional syntax. The
 * constructors copy only references, so arrays and dictionaries passed in stay shared with the
 * caller. The only behaviour beyond holding data is the EnumMember mapping of
 * ActividadSubtareaTipo.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

using System.Runtime.Serialization;

/// <summary>
/// The nested classes are declared inside the interface, so outside code names them as
/// IActividadesDivide.Actividad and so on, and every implementation of EjecutaAsync returns the
/// same shapes.
/// </summary>
public interface IActividadesDivide {

	/// <summary>
	/// Aggregate returned by EjecutaAsync: the activity's own scalar fields, its Tarea, and nine
	/// collections of related records. There is no parameterless constructor, so an instance always
	/// comes from the 27-argument constructor. Init-only setters can still be set in an object
	/// initializer that follows that constructor call.
	/// </summary>
	public class Actividad {
		public string Cod { get; init; }
		public string Escenario_cod { get; init; }
		public string Tarea_cod { get; init; }
		public string Siguiente_cod { get; init; }
		public string Previa_cod { get; init; }
		public bool Subcontratada { get; init; }
		public bool Bloqueada { get; init; }
		public bool Avisos { get; init; }
		public bool Avisos_ignorados { get; init; }
		/// <summary>
		/// The six nullable timestamps may each be null on their own. Nothing here requires
		/// Inicio_min to precede Inicio_max, or Inicio to precede Fin.
		/// </summary>
		public DateTime? Plazo { get; init; }
		public DateTime? Inicio_min { get; init; }
		public DateTime? Inicio_max { get; init; }
		public DateTime? Fin_min { get; init; }
		public DateTime? Fin_max { get; init; }
		public DateTime? Inicio { get; init; }
		public DateTime? Fin { get; init; }
		public decimal Tiempo { get; init; }
		public ActividadTarea Tarea { get; init; }
		/// <summary>
		/// Each array property is init-only. That stops the reference from being replaced after
		/// construction, but not its elements from being overwritten. A null array passed in stays
		/// null, so readers must handle both null and empty.
		/// </summary>
		public ActividadGrupo[] Grupos_tareas { get; init; }
		public ActividadGrupo[] Grupos_recursos { get; init; }
		public ActividadRecurso[] Recursos { get; init; }
		public ActividadDependencia[] Dependencias { get; init; }
		public ActividadDependiente[] Dependientes { get; init; }
		public ActividadSubtarea[] Subtareas { get; init; }
		public ActividadCarga[] Cargas { get; init; }
		public ActividadConsumo[] Consumos { get; init; }
		public ActividadProducto[] Productos { get; init; }

		/// <summary>
		/// Assignment is split into three tuple assignments that pair left and right elements
		/// purely by position. Swapping two names of the same type, such as Inicio_min and
		/// Inicio_max, would compile and silently store values in the wrong property. No argument
		/// is validated or copied: passing p_inicio = null with a date for p_fin yields Inicio ==
		/// null and Fin set.
		/// </summary>
		public Actividad(string p_cod, string p_escenario_cod, string p_tarea_cod, string p_siguiente_cod, string p_previa_cod, bool p_subcontratada, bool p_bloqueada, bool p_avisos, bool p_avisos_ignorados, DateTime? p_plazo, DateTime? p_inicio_min, DateTime? p_inicio_max, DateTime? p_fin_min, DateTime? p_fin_max, DateTime? p_inicio, DateTime? p_fin, decimal p_tiempo, ActividadTarea p_tarea, ActividadGrupo[] p_grupos_tareas, ActividadGrupo[] p_grupos_recursos, ActividadRecurso[] p_recursos, ActividadDependencia[] p_dependencias, ActividadDependiente[] p_dependientes, ActividadSubtarea[] p_subtareas, ActividadCarga[] p_cargas, ActividadConsumo[] p_consumos, ActividadProducto[] p_productos) {
			(Cod, Escenario_cod, Tarea_cod, Siguiente_cod, Previa_cod, Subcontratada, Bloqueada, Avisos, Avisos_ignorados) =
				(p_cod, p_escenario_cod, p_tarea_cod, p_siguiente_cod, p_previa_cod, p_subcontratada, p_bloqueada, p_avisos, p_avisos_ignorados);
			(Plazo, Inicio_min, Inicio_max, Fin_min, Fin_max, Inicio, Fin, Tiempo) =
				(p_plazo, p_inicio_min, p_inicio_max, p_fin_min, p_fin_max, p_inicio, p_fin, p_tiempo);
			(Tarea, Grupos_tareas, Grupos_recursos, Recursos, Dependencias, Dependientes, Subtareas, Cargas, Consumos, Productos) =
				(p_tarea, p_grupos_tareas, p_grupos_recursos, p_recursos, p_dependencias, p_dependientes, p_subtareas, p_cargas, p_consumos, p_productos);
		}

		/// <summary>
		/// Mirrors the constructor's parameter order exactly, so a positional deconstruction needs
		/// all 27 variables (discards allowed) and receives them in constructor order. Adding a
		/// property to both methods changes the arity, and every existing positional deconstruction
		/// then fails to compile until it is updated.
		/// </summary>
		public void Deconstruct(out string p_cod, out string p_escenario_cod, out string p_tarea_cod, out string p_siguiente_cod, out string p_previa_cod, out bool p_subcontratada, out bool p_bloqueada, out bool p_avisos, out bool p_avisos_ignorados, out DateTime? p_plazo, out DateTime? p_inicio_min, out DateTime? p_inicio_max, out DateTime? p_fin_min, out DateTime? p_fin_max, out DateTime? p_inicio, out DateTime? p_fin, out decimal p_tiempo, out ActividadTarea p_tarea, out ActividadGrupo[] p_grupos_tareas, out ActividadGrupo[] p_grupos_recursos, out ActividadRecurso[] p_recursos, out ActividadDependencia[] p_dependencias, out ActividadDependiente[] p_dependientes, out ActividadSubtarea[] p_subtareas, out ActividadCarga[] p_cargas, out ActividadConsumo[] p_consumos, out ActividadProducto[] p_productos) {
			(p_cod, p_escenario_cod, p_tarea_cod, p_siguiente_cod, p_previa_cod, p_subcontratada, p_bloqueada, p_avisos, p_avisos_ignorados) =
				(Cod, Escenario_cod, Tarea_cod, Siguiente_cod, Previa_cod, Subcontratada, Bloqueada, Avisos, Avisos_ignorados);
			(p_plazo, p_inicio_min, p_inicio_max, p_fin_min, p_fin_max, p_inicio, p_fin, p_tiempo) =
				(Plazo, Inicio_min, Inicio_max, Fin_min, Fin_max, Inicio, Fin, Tiempo);
			(p_tarea, p_grupos_tareas, p_grupos_recursos, p_recursos, p_dependencias, p_dependientes, p_subtareas, p_cargas, p_consumos, p_productos) =
				(Tarea, Grupos_tareas, Grupos_recursos, Recursos, Dependencias, Dependientes, Subtareas, Cargas, Consumos, Productos);
		}

		/// <summary>
		/// Task record attached to an activity. It has the same 11 values, including Creacion and
		/// nullable Plazo, as ActividadDependencia and ActividadDependiente, yet the three are
		/// separate types, so moving data between them needs explicit copying.
		/// </summary>
		public class ActividadTarea {
			public string Cod { get; init; }
			public string Planificacion_cod { get; init; }
			public string Nombre { get; init; }
			public string Descripcion { get; init; }
			public string Imagen { get; init; }
			public string Categoria_cod { get; init; }
			public string Categoria_nom { get; init; }
			public DateTime Creacion { get; init; }
			public DateTime? Plazo { get; init; }
			public bool Subcontratada { get; init; }
			/// <summary>
			/// Free-form string map held by reference. Anyone holding the instance can still add or
			/// remove entries, and a null dictionary is stored as null.
			/// </summary>
			public Dictionary<string, string> Datos_extra { get; init; }

			public ActividadTarea(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra) {
				(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra) =
					(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra);
			}

			/// <summary>
			/// Returns the 11 values in the same order the constructor takes them, so construction
			/// and deconstruction round-trip.
			/// </summary>
			public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra) {
				(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra) =
					(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra);
			}
		}

		/// <summary>
		/// Record type of both Grupos_tareas and Grupos_recursos. It has the same strings and
		/// Datos_extra as ActividadTarea but no Creacion, Plazo or Subcontratada.
		/// </summary>
		public class ActividadGrupo {
			public string Cod { get; init; }
			public string Planificacion_cod { get; init; }
			public string Nombre { get; init; }
			public string Descripcion { get; init; }
			public string Imagen { get; init; }
			public string Categoria_cod { get; init; }
			public string Categoria_nom { get; init; }
			public Dictionary<string, string> Datos_extra { get; init; }

			public ActividadGrupo(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, Dictionary<string, string> p_datos_extra) {
				(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Datos_extra) =
					(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_datos_extra);
			}

			public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out Dictionary<string, string> p_datos_extra) {
				(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_datos_extra) =
					(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Datos_extra);
			}
		}

		/// <summary>
		/// Each entry carries its own Tarea_cod next to the integer pair N_recurso and N_opcion.
		/// Nothing in this type ties those numbers to positions in the Recursos array, so consumers
		/// read them from the fields rather than from the index.
		/// </summary>
		public class ActividadRecurso {
			public string Tarea_cod { get; init; }
			public int N_recurso { get; init; }
			public int N_opcion { get; init; }
			public string Tipo { get; init; }
			public string Recurso_cod { get; init; }
			public string Recurso_nom { get; init; }
			/// <summary>
			/// Recurso_por is a decimal, so fractional values keep their base-10 digits exactly
			/// instead of being rounded to binary floating point.
			/// </summary>
			public decimal Recurso_por { get; init; }
			public string Recurso_des { get; init; }
			public string Recurso_ima { get; init; }
			public string Categoria_cod { get; init; }
			public string Categoria_nom { get; init; }

			public ActividadRecurso(string p_tarea_cod, int p_n_recurso, int p_n_opcion, string p_tipo, string p_recurso_cod, string p_recurso_nom, decimal p_recurso_por, string p_recurso_des, string p_recurso_ima, string p_categoria_cod, string p_categoria_nom) {
				(Tarea_cod, N_recurso, N_opcion, Tipo, Recurso_cod, Recurso_nom, Recurso_por, Recurso_des, Recurso_ima, Categoria_cod, Categoria_nom) =
					(p_tarea_cod, p_n_recurso, p_n_opcion, p_tipo, p_recurso_cod, p_recurso_nom, p_recurso_por, p_recurso_des, p_recurso_ima, p_categoria_cod, p_categoria_nom);
			}

			public void Deconstruct(out string p_tarea_cod, out int p_n_recurso, out int p_n_opcion, out string p_tipo, out string p_recurso_cod, out string p_recurso_nom, out decimal p_recurso_por, out string p_recurso_des, out string p_recurso_ima, out string p_categoria_cod, out string p_categoria_nom) {
				(p_tarea_cod, p_n_recurso, p_n_opcion, p_tipo, p_recurso_cod, p_recurso_nom, p_recurso_por, p_recurso_des, p_recurso_ima, p_categoria_cod, p_categoria_nom) =
					(Tarea_cod, N_recurso, N_opcion, Tipo, Recurso_cod, Recurso_nom, Recurso_por, Recurso_des, Recurso_ima, Categoria_cod, Categoria_nom);
			}
		}

		/// <summary>
		/// Same 11-value shape as ActividadTarea; this is the element type of the Dependencias
		/// array.
		/// </summary>
		public class ActividadDependencia {
			public string Cod { get; init; }
			public string Planificacion_cod { get; init; }
			public string Nombre { get; init; }
			public string Descripcion { get; init; }
			public string Imagen { get; init; }
			public string Categoria_cod { get; init; }
			public string Categoria_nom { get; init; }
			public DateTime Creacion { get; init; }
			public DateTime? Plazo { get; init; }
			public bool Subcontratada { get; init; }
			public Dictionary<string, string> Datos_extra { get; init; }

			public ActividadDependencia(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra) {
				(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra) =
					(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra);
			}

			public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra) {
				(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra) =
					(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra);
			}
		}

		/// <summary>
		/// Same shape once more, as the element type of Dependientes. Being its own type, an
		/// ActividadDependencia cannot be placed in this array without conversion.
		/// </summary>
		public class ActividadDependiente {
			public string Cod { get; init; }
			public string Planificacion_cod { get; init; }
			public string Nombre { get; init; }
			public string Descripcion { get; init; }
			public string Imagen { get; init; }
			public string Categoria_cod { get; init; }
			public string Categoria_nom { get; init; }
			public DateTime Creacion { get; init; }
			public DateTime? Plazo { get; init; }
			public bool Subcontratada { get; init; }
			public Dictionary<string, string> Datos_extra { get; init; }

			public ActividadDependiente(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra) {
				(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra) =
					(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra);
			}

			public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra) {
				(p_cod, p_planificacion_cod, p_nombre, p_descripcion, p_imagen, p_categoria_cod, p_categoria_nom, p_creacion, p_plazo, p_subcontratada, p_datos_extra) =
					(Cod, Planificacion_cod, Nombre, Descripcion, Imagen, Categoria_cod, Categoria_nom, Creacion, Plazo, Subcontratada, Datos_extra);
			}
		}

		/// <summary>
		/// Subtask entry with a decimal Tiempo, an Ajustable flag and a Tipo drawn from the nested
		/// enum. Like the other records, it takes every value as given.
		/// </summary>
		public class ActividadSubtarea {
			public string Tarea_cod { get; init; }
			public string Subtarea_cod { get; init; }
			public string Subtarea_nom { get; init; }
			public decimal Tiempo { get; init; }
			public bool Ajustable { get; init; }
			public ActividadSubtareaTipo Tipo { get; init; }

			public ActividadSubtarea(string p_tarea_cod, string p_subtarea_cod, string p_subtarea_nom, decimal p_tiempo, bool p_ajustable, ActividadSubtareaTipo p_tipo) {
				(Tarea_cod, Subtarea_cod, Subtarea_nom, Tiempo, Ajustable, Tipo) =
					(p_tarea_cod, p_subtarea_cod, p_subtarea_nom, p_tiempo, p_ajustable, p_tipo);
			}

			public void Deconstruct(out string p_tarea_cod, out string p_subtarea_cod, out string p_subtarea_nom, out decimal p_tiempo, out bool p_ajustable, out ActividadSubtareaTipo p_tipo) {
				(p_tarea_cod, p_subtarea_cod, p_subtarea_nom, p_tiempo, p_ajustable, p_tipo) =
					(Tarea_cod, Subtarea_cod, Subtarea_nom, Tiempo, Ajustable, Tipo);
			}

			/// <summary>
			/// Each member's EnumMember value equals its own name, so serializers that honour
			/// EnumMember read and write the same text as the member names. The implicit numeric
			/// values are 0, 1 and 2 in declaration order, so inserting a member ahead of existing
			/// ones shifts the numbers of any values already stored as integers.
			/// </summary>
			public enum ActividadSubtareaTipo {
				[EnumMember(Value = "Unica")]
				Unica,
				[EnumMember(Value = "Inicial")]
				Inicial,
				[EnumMember(Value = "Diaria")]
				Diaria
			}
		}

		/// <summary>
		/// Time slice with non-nullable Inicio and Fin and a decimal Tiempo. The constructor stores
		/// them unchanged, so Tiempo is not derived from Fin minus Inicio and the two can differ.
		/// </summary>
		public class ActividadCarga {
			public DateTime Inicio { get; init; }
			public DateTime Fin { get; init; }
			public decimal Tiempo { get; init; }

			public ActividadCarga(DateTime p_inicio, DateTime p_fin, decimal p_tiempo) {
				(Inicio, Fin, Tiempo) = (p_inicio, p_fin, p_tiempo);
			}

			/// <summary>
			/// Lets a slice be unpacked as var (inicio, fin, tiempo) = carga, in the same order the
			/// constructor takes.
			/// </summary>
			public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo) {
				(p_inicio, p_fin, p_tiempo) = (Inicio, Fin, Tiempo);
			}
		}

		/// <summary>
		/// ActividadConsumo and ActividadProducto have identical fields, five strings and a decimal
		/// Cantidad, but are distinct types. Cantidad is stored as given, since nothing here
		/// restricts its sign or forbids zero.
		/// </summary>
		public class ActividadConsumo {
			public string Articulo_cod { get; init; }
			public string Articulo_nom { get; init; }
			public string Articulo_des { get; init; }
			public string Articulo_ima { get; init; }
			public string Articulo_uni { get; init; }
			public decimal Cantidad { get; init; }

			public ActividadConsumo(string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni, decimal p_cantidad) {
				(Articulo_cod, Articulo_nom, Articulo_des, Articulo_ima, Articulo_uni, Cantidad) =
					(p_articulo_cod, p_articulo_nom, p_articulo_des, p_articulo_ima, p_articulo_uni, p_cantidad);
			}

			public void Deconstruct(out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni, out decimal p_cantidad) {
				(p_articulo_cod, p_articulo_nom, p_articulo_des, p_articulo_ima, p_articulo_uni, p_cantidad) =
					(Articulo_cod, Articulo_nom, Articulo_des, Articulo_ima, Articulo_uni, Cantidad);
			}
		}

		/// <summary>
		/// Built and unpacked with the same six-value positional order as ActividadConsumo, so code
		/// that maps one to the other can pass values straight across in sequence.
		/// </summary>
		public class ActividadProducto {
			public string Articulo_cod { get; init; }
			public string Articulo_nom { get; init; }
			public string Articulo_des { get; init; }
			public string Articulo_ima { get; init; }
			public string Articulo_uni { get; init; }
			public decimal Cantidad { get; init; }

			public ActividadProducto(string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni, decimal p_cantidad) {
				(Articulo_cod, Articulo_nom, Articulo_des, Articulo_ima, Articulo_uni, Cantidad) =
					(p_articulo_cod, p_articulo_nom, p_articulo_des, p_articulo_ima, p_articulo_uni, p_cantidad);
			}

			public void Deconstruct(out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni, out decimal p_cantidad) {
				(p_articulo_cod, p_articulo_nom, p_articulo_des, p_articulo_ima, p_articulo_uni, p_cantidad) =
					(Articulo_cod, Articulo_nom, Articulo_des, Articulo_ima, Articulo_uni, Cantidad);
			}
		}
	}

	/// <summary>
	/// Takes an activity code and a DateTime named p_peticion, and returns the resulting activities
	/// as an array. The signature fixes none of the following: how many entries come back, whether
	/// the array may be empty, or how an unknown code is signalled. DateTime also carries its own
	/// Kind, which the type does not constrain, so callers and implementers must agree on local
	/// versus UTC.
	/// </summary>
	Task<Actividad[]> EjecutaAsync(string p_actividad_cod, DateTime p_peticion);
}
