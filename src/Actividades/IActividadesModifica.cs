/*
 * Declares how one activity is changed from an activity code and an array of JsonPatchOperacion
 * values, and defines the Actividad model that comes back. Actividad and every class nested in it
 * follow one pattern: a primary constructor whose parameters set init-only properties, and a
 * Deconstruct method that returns those properties in constructor order. Actividad combines scalar
 * codes, flags and dates with arrays of the nested types, so one returned object carries the
 * activity together with its related rows. The two methods take the same inputs and differ only in
 * what they return.
 */
using Dalrazo.Jsons.Modelos;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades
{
    /// <summary>
    /// Both methods take the same two arguments, so a caller with one request can send it to either
    /// one, depending on whether it needs a model or an operation array back.
    /// </summary>
    public interface IActividadesModifica
    {
        /// <summary>
        /// Resolves to the full Actividad model below, so the result carries every scalar field and
        /// every collection, not only the paths named in p_peticion.
        /// </summary>
        Task<Actividad> EjecutaAsync(string p_actividad_cod, JsonPatchOperacion[] p_peticion);

        /// <summary>
        /// Takes the same inputs as EjecutaAsync, but the result is an array of JsonPatchOperacion
        /// rather than the model, so a caller working with operations gets operations back and does
        /// not have to map Actividad.
        /// </summary>
        Task<JsonPatchOperacion[]> EjecutaJsonPatchAsync(string p_actividad_cod, JsonPatchOperacion[] p_peticion);

        /// <summary>
        /// There are twenty-seven constructor parameters, each assigned to the init property of the
        /// same name. Because the properties are init-only, an object initializer can still replace
        /// any of them right after construction: building with p_cod "A" and then writing { Cod =
        /// "B" } leaves Cod as "B". Deconstruct then also yields "B", because it reads the
        /// properties and not the constructor arguments.
        /// </summary>
        public class Actividad(
            string p_cod, string p_escenario_cod, string p_tarea_cod, string p_siguiente_cod, string p_previa_cod,
            bool p_subcontratada, bool p_bloqueada, bool p_avisos, bool p_avisos_ignorados,
            DateTime? p_plazo, DateTime? p_inicio_min, DateTime? p_inicio_max, DateTime? p_fin_min, DateTime? p_fin_max,
            DateTime? p_inicio, DateTime? p_fin, decimal p_tiempo,
            Actividad.ActividadTarea p_tarea, Actividad.ActividadGrupo[] p_grupos_tareas, Actividad.ActividadGrupo[] p_grupos_recursos,
            Actividad.ActividadRecurso[] p_recursos, Actividad.ActividadDependencia[] p_dependencias, Actividad.ActividadDependiente[] p_dependientes,
            Actividad.ActividadSubtarea[] p_subtareas, Actividad.ActividadCarga[] p_cargas, Actividad.ActividadConsumo[] p_consumos,
            Actividad.ActividadProducto[] p_productos
        )
        {
            /// <summary>
            /// Cod, Escenario_cod and Tarea_cod are plain strings. Nothing here checks that they
            /// are non-empty, or that Tarea_cod equals Tarea.Cod, so the two can differ when a
            /// caller builds them separately.
            /// </summary>
            public string Cod { get; init; } = p_cod;
            public string Escenario_cod { get; init; } = p_escenario_cod;
            public string Tarea_cod { get; init; } = p_tarea_cod;
            /// <summary>
            /// Siguiente_cod and Previa_cod are stored as strings only. The class holds no
            /// reference to another Actividad, so reaching the neighbouring activity means looking
            /// it up by code.
            /// </summary>
            public string Siguiente_cod { get; init; } = p_siguiente_cod;
            public string Previa_cod { get; init; } = p_previa_cod;

            // Subcontratación
            public bool Subcontratada { get; init; } = p_subcontratada;
            public bool Bloqueada { get; init; } = p_bloqueada;

            // Avisos
            public bool Avisos { get; init; } = p_avisos;
            /// <summary>
            /// Avisos and Avisos_ignorados are independent flags, so all four true/false
            /// combinations can be represented; the class does not tie one to the other.
            /// </summary>
            public bool Avisos_ignorados { get; init; } = p_avisos_ignorados;

            // Necesidades
            public DateTime? Plazo { get; init; } = p_plazo;
            /// <summary>
            /// The four bounds are nullable and independent. A null leaves that bound unset, and
            /// nothing here requires Inicio_min to be at most Inicio_max, or Fin_min to be at most
            /// Fin_max.
            /// </summary>
            public DateTime? Inicio_min { get; init; } = p_inicio_min;
            public DateTime? Inicio_max { get; init; } = p_inicio_max;
            public DateTime? Fin_min { get; init; } = p_fin_min;
            public DateTime? Fin_max { get; init; } = p_fin_max;

            // Planificado
            public DateTime? Inicio { get; init; } = p_inicio;
            public DateTime? Fin { get; init; } = p_fin;
            /// <summary>
            /// Unlike Inicio and Fin, Tiempo is not nullable. It is stored as passed and is not
            /// computed from Fin minus Inicio.
            /// </summary>
            public decimal Tiempo { get; init; } = p_tiempo;

            // Sustituido
            public ActividadTarea Tarea { get; init; } = p_tarea;
            /// <summary>
            /// Each array property holds the reference passed to the constructor. Init prevents
            /// reassigning the property after initialization, but elements can still be replaced in
            /// place, and that change is visible to every holder of the same array.
            /// </summary>
            public ActividadGrupo[] Grupos_tareas { get; init; } = p_grupos_tareas;
            /// <summary>
            /// Grupos_tareas and Grupos_recursos share the ActividadGrupo type, so only the
            /// property an item sits in tells the two kinds apart.
            /// </summary>
            public ActividadGrupo[] Grupos_recursos { get; init; } = p_grupos_recursos;
            public ActividadRecurso[] Recursos { get; init; } = p_recursos;
            /// <summary>
            /// Dependencias and Dependientes use distinct nested types with identical members. An
            /// ActividadDependencia cannot go into Dependientes unless a new ActividadDependiente
            /// is built from its values.
            /// </summary>
            public ActividadDependencia[] Dependencias { get; init; } = p_dependencias;
            public ActividadDependiente[] Dependientes { get; init; } = p_dependientes;
            public ActividadSubtarea[] Subtareas { get; init; } = p_subtareas;
            public ActividadCarga[] Cargas { get; init; } = p_cargas;
            public ActividadConsumo[] Consumos { get; init; } = p_consumos;
            public ActividadProducto[] Productos { get; init; } = p_productos;

            /// <summary>
            /// Enables positional deconstruction. A statement such as var (cod, escenario, _, ...)
            /// = actividad must supply all 27 slots, using discards for the unwanted ones, because
            /// C# matches Deconstruct by arity. Adding a property means extending the constructor,
            /// this signature and every deconstruction site together, keeping the same order in all
            /// of them.
            /// </summary>
            public void Deconstruct(
                out string p_cod, out string p_escenario_cod, out string p_tarea_cod, out string p_siguiente_cod, out string p_previa_cod,
                out bool p_subcontratada, out bool p_bloqueada, out bool p_avisos, out bool p_avisos_ignorados,
                out DateTime? p_plazo, out DateTime? p_inicio_min, out DateTime? p_inicio_max, out DateTime? p_fin_min, out DateTime? p_fin_max,
                out DateTime? p_inicio, out DateTime? p_fin, out decimal p_tiempo,
                out ActividadTarea p_tarea, out ActividadGrupo[] p_grupos_tareas, out ActividadGrupo[] p_grupos_recursos,
                out ActividadRecurso[] p_recursos, out ActividadDependencia[] p_dependencias, out ActividadDependiente[] p_dependientes,
                out ActividadSubtarea[] p_subtareas, out ActividadCarga[] p_cargas, out ActividadConsumo[] p_consumos,
                out ActividadProducto[] p_productos
            )
            {
                // Every out parameter must be assigned before the method returns. The order of
                // these assignments has no effect; only the position in the signature matters.
                p_cod = Cod;
                p_escenario_cod = Escenario_cod;
                p_tarea_cod = Tarea_cod;
                p_siguiente_cod = Siguiente_cod;
                p_previa_cod = Previa_cod;
                p_subcontratada = Subcontratada;
                p_bloqueada = Bloqueada;
                p_avisos = Avisos;
                p_avisos_ignorados = Avisos_ignorados;
                p_plazo = Plazo;
                p_inicio_min = Inicio_min;
                p_inicio_max = Inicio_max;
                p_fin_min = Fin_min;
                p_fin_max = Fin_max;
                p_inicio = Inicio;
                p_fin = Fin;
                p_tiempo = Tiempo;
                // Reference-type values such as Tarea, the dictionaries and the arrays are handed
                // out as the same instances this object holds, so a caller that mutates them also
                // changes this Actividad.
                p_tarea = Tarea;
                p_grupos_tareas = Grupos_tareas;
                p_grupos_recursos = Grupos_recursos;
                p_recursos = Recursos;
                p_dependencias = Dependencias;
                p_dependientes = Dependientes;
                p_subtareas = Subtareas;
                p_cargas = Cargas;
                p_consumos = Consumos;
                p_productos = Productos;
            }

            /// <summary>
            /// Holds the task as eleven values. ActividadDependencia and ActividadDependiente
            /// declare the same members in the same order, yet the three are separate types with no
            /// conversion between them.
            /// </summary>
            public class ActividadTarea(
                string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom,
                DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra
            )
            {
                // Módelo
                public string Cod { get; init; } = p_cod;
                public string Planificacion_cod { get; init; } = p_planificacion_cod;
                public string Nombre { get; init; } = p_nombre;
                public string Descripcion { get; init; } = p_descripcion;
                public string Imagen { get; init; } = p_imagen;
                public string Categoria_cod { get; init; } = p_categoria_cod;
                public string Categoria_nom { get; init; } = p_categoria_nom;

                // Planificación
                public DateTime Creacion { get; init; } = p_creacion;
                /// <summary>
                /// Creacion is a non-nullable DateTime while Plazo can be null. This Plazo is
                /// stored separately from Actividad.Plazo, and nothing here keeps the two equal.
                /// </summary>
                public DateTime? Plazo { get; init; } = p_plazo;

                // Subcontratación
                public bool Subcontratada { get; init; } = p_subcontratada;

                // Datos extra
                public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

                /// <summary>
                /// Returns the eleven properties in constructor order, so a positional pattern
                /// written for ActividadTarea has the same shape as one for the two dependency
                /// types, though each type needs its own pattern.
                /// </summary>
                public void Deconstruct(
                    out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom,
                    out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra
                )
                {
                    p_cod = Cod;
                    p_planificacion_cod = Planificacion_cod;
                    p_nombre = Nombre;
                    p_descripcion = Descripcion;
                    p_imagen = Imagen;
                    p_categoria_cod = Categoria_cod;
                    p_categoria_nom = Categoria_nom;
                    p_creacion = Creacion;
                    p_plazo = Plazo;
                    p_subcontratada = Subcontratada;
                    p_datos_extra = Datos_extra;
                }
            }

            /// <summary>
            /// Has eight members: the same code, name, description, image and category fields as
            /// ActividadTarea, plus Datos_extra, but no Creacion, Plazo or Subcontratada. Both
            /// group arrays of Actividad use this one type.
            /// </summary>
            public class ActividadGrupo(
                string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom,
                Dictionary<string, string> p_datos_extra
            )
            {
                public string Cod { get; init; } = p_cod;
                public string Planificacion_cod { get; init; } = p_planificacion_cod;
                public string Nombre { get; init; } = p_nombre;
                public string Descripcion { get; init; } = p_descripcion;
                public string Imagen { get; init; } = p_imagen;
                public string Categoria_cod { get; init; } = p_categoria_cod;
                public string Categoria_nom { get; init; } = p_categoria_nom;

                // Datos extra
                public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

                /// <summary>
                /// Takes eight out slots here, against eleven for ActividadTarea, so a
                /// deconstruction written for one does not compile against the other.
                /// </summary>
                public void Deconstruct(
                    out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom,
                    out Dictionary<string, string> p_datos_extra
                )
                {
                    p_cod = Cod;
                    p_planificacion_cod = Planificacion_cod;
                    p_nombre = Nombre;
                    p_descripcion = Descripcion;
                    p_imagen = Imagen;
                    p_categoria_cod = Categoria_cod;
                    p_categoria_nom = Categoria_nom;
                    p_datos_extra = Datos_extra;
                }
            }

            /// <summary>
            /// One resource row carrying the integer pair N_recurso and N_opcion. The same eleven
            /// members, in the same order, appear in the Recurso types of the resource use cases,
            /// and the assignment method there takes that same pair as arguments.
            /// </summary>
            public class ActividadRecurso(
                string p_tarea_cod, int p_n_recurso, int p_n_opcion, string p_tipo,
                string p_recurso_cod, string p_recurso_nom, decimal p_recurso_por, string p_recurso_des, string p_recurso_ima,
                string p_categoria_cod, string p_categoria_nom
            )
            {
                public string Tarea_cod { get; init; } = p_tarea_cod;
                public int N_recurso { get; init; } = p_n_recurso;
                public int N_opcion { get; init; } = p_n_opcion;
                public string Tipo { get; init; } = p_tipo;
                public string Recurso_cod { get; init; } = p_recurso_cod;
                public string Recurso_nom { get; init; } = p_recurso_nom;
                public decimal Recurso_por { get; init; } = p_recurso_por;
                public string Recurso_des { get; init; } = p_recurso_des;
                public string Recurso_ima { get; init; } = p_recurso_ima;
                public string Categoria_cod { get; init; } = p_categoria_cod;
                public string Categoria_nom { get; init; } = p_categoria_nom;

                /// <summary>
                /// The order matches the constructor: Tarea_cod, the two integers, Tipo, the five
                /// resource values, then the two category values.
                /// </summary>
                public void Deconstruct(
                    out string p_tarea_cod, out int p_n_recurso, out int p_n_opcion, out string p_tipo,
                    out string p_recurso_cod, out string p_recurso_nom, out decimal p_recurso_por, out string p_recurso_des, out string p_recurso_ima,
                    out string p_categoria_cod, out string p_categoria_nom
                )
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

            /// <summary>
            /// Identical in members and order to ActividadTarea. As a separate type it keeps the
            /// Dependencias array from holding items of the other nested types.
            /// </summary>
            public class ActividadDependencia(
                string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom,
                DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra
            )
            {
                // Módelo
                public string Cod { get; init; } = p_cod;
                public string Planificacion_cod { get; init; } = p_planificacion_cod;
                public string Nombre { get; init; } = p_nombre;
                public string Descripcion { get; init; } = p_descripcion;
                public string Imagen { get; init; } = p_imagen;
                public string Categoria_cod { get; init; } = p_categoria_cod;
                public string Categoria_nom { get; init; } = p_categoria_nom;

                // Planificación
                public DateTime Creacion { get; init; } = p_creacion;
                public DateTime? Plazo { get; init; } = p_plazo;

                // Subcontratación
                public bool Subcontratada { get; init; } = p_subcontratada;

                // Datos extra
                public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

                public void Deconstruct(
                    out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom,
                    out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra
                )
                {
                    p_cod = Cod;
                    p_planificacion_cod = Planificacion_cod;
                    p_nombre = Nombre;
                    p_descripcion = Descripcion;
                    p_imagen = Imagen;
                    p_categoria_cod = Categoria_cod;
                    p_categoria_nom = Categoria_nom;
                    p_creacion = Creacion;
                    p_plazo = Plazo;
                    p_subcontratada = Subcontratada;
                    p_datos_extra = Datos_extra;
                }
            }

            /// <summary>
            /// Has the same eleven members as ActividadDependencia. Moving an item from one array
            /// to the other means rebuilding it, for example by deconstructing it and passing the
            /// values to the other constructor.
            /// </summary>
            public class ActividadDependiente(
                string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom,
                DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra
            )
            {
                // Módelo
                public string Cod { get; init; } = p_cod;
                public string Planificacion_cod { get; init; } = p_planificacion_cod;
                public string Nombre { get; init; } = p_nombre;
                public string Descripcion { get; init; } = p_descripcion;
                public string Imagen { get; init; } = p_imagen;
                public string Categoria_cod { get; init; } = p_categoria_cod;
                public string Categoria_nom { get; init; } = p_categoria_nom;

                // Planificación
                public DateTime Creacion { get; init; } = p_creacion;
                public DateTime? Plazo { get; init; } = p_plazo;

                // Subcontratación
                public bool Subcontratada { get; init; } = p_subcontratada;

                // Datos extra
                public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

                public void Deconstruct(
                    out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom,
                    out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra
                )
                {
                    p_cod = Cod;
                    p_planificacion_cod = Planificacion_cod;
                    p_nombre = Nombre;
                    p_descripcion = Descripcion;
                    p_imagen = Imagen;
                    p_categoria_cod = Categoria_cod;
                    p_categoria_nom = Categoria_nom;
                    p_creacion = Creacion;
                    p_plazo = Plazo;
                    p_subcontratada = Subcontratada;
                    p_datos_extra = Datos_extra;
                }
            }

            /// <summary>
            /// Each subtask carries its own Tiempo and Ajustable flag. Actividad.Tiempo is a
            /// separate value and is not summed from these.
            /// </summary>
            public class ActividadSubtarea(
                string p_tarea_cod, string p_subtarea_cod, string p_subtarea_nom, decimal p_tiempo, bool p_ajustable, ActividadSubtarea.ActividadSubtareaTipo p_tipo
            )
            {
                public string Tarea_cod { get; init; } = p_tarea_cod;
                public string Subtarea_cod { get; init; } = p_subtarea_cod;
                public string Subtarea_nom { get; init; } = p_subtarea_nom;
                public decimal Tiempo { get; init; } = p_tiempo;
                /// <summary>
                /// Ajustable is stored as given; nothing in this class changes Tiempo based on it.
                /// </summary>
                public bool Ajustable { get; init; } = p_ajustable;
                public ActividadSubtareaTipo Tipo { get; init; } = p_tipo;

                public void Deconstruct(
                    out string p_tarea_cod, out string p_subtarea_cod, out string p_subtarea_nom, out decimal p_tiempo, out bool p_ajustable, out ActividadSubtareaTipo p_tipo
                )
                {
                    p_tarea_cod = Tarea_cod;
                    p_subtarea_cod = Subtarea_cod;
                    p_subtarea_nom = Subtarea_nom;
                    p_tiempo = Tiempo;
                    p_ajustable = Ajustable;
                    p_tipo = Tipo;
                }

                /// <summary>
                /// Each EnumMember value equals the member's own name, so serializers that honor
                /// System.Runtime.Serialization attributes write Unica, Inicial or Diaria. The
                /// explicit numbers keep 0, 1 and 2 fixed if members are reordered, and
                /// default(ActividadSubtareaTipo) is Unica because its value is 0.
                /// </summary>
                public enum ActividadSubtareaTipo
                {
                    [EnumMember(Value = "Unica")] Unica = 0,
                    [EnumMember(Value = "Inicial")] Inicial = 1,
                    [EnumMember(Value = "Diaria")] Diaria = 2,
                }
            }

            /// <summary>
            /// Unlike Actividad's planned dates, Inicio and Fin here are not nullable. Tiempo is
            /// stored beside them and not derived from them, so an interval from 08:00 to 12:00 can
            /// carry any Tiempo the caller passes.
            /// </summary>
            public class ActividadCarga(
                DateTime p_inicio, DateTime p_fin, decimal p_tiempo
            )
            {
                public DateTime Inicio { get; init; } = p_inicio;
                public DateTime Fin { get; init; } = p_fin;
                public decimal Tiempo { get; init; } = p_tiempo;

                public void Deconstruct(
                    out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo
                )
                {
                    p_inicio = Inicio;
                    p_fin = Fin;
                    p_tiempo = Tiempo;
                }
            }

            /// <summary>
            /// Holds article fields plus a decimal Cantidad. ActividadProducto has the same six
            /// members in the same order, but the two types are not interchangeable, which keeps
            /// Consumos and Productos from mixing.
            /// </summary>
            public class ActividadConsumo(
                string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni,
                decimal p_cantidad
            )
            {
                public string Articulo_cod { get; init; } = p_articulo_cod;
                public string Articulo_nom { get; init; } = p_articulo_nom;
                public string Articulo_des { get; init; } = p_articulo_des;
                public string Articulo_ima { get; init; } = p_articulo_ima;
                public string Articulo_uni { get; init; } = p_articulo_uni;
                public decimal Cantidad { get; init; } = p_cantidad;

                public void Deconstruct(
                    out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni,
                    out decimal p_cantidad
                )
                {
                    p_articulo_cod = Articulo_cod;
                    p_articulo_nom = Articulo_nom;
                    p_articulo_des = Articulo_des;
                    p_articulo_ima = Articulo_ima;
                    p_articulo_uni = Articulo_uni;
                    p_cantidad = Cantidad;
                }
            }

            /// <summary>
            /// Mirrors ActividadConsumo. Because Cantidad is a decimal, fractional quantities such
            /// as 2.5 are held exactly, with no binary rounding.
            /// </summary>
            public class ActividadProducto(
                string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni,
                decimal p_cantidad
            )
            {
                public string Articulo_cod { get; init; } = p_articulo_cod;
                public string Articulo_nom { get; init; } = p_articulo_nom;
                public string Articulo_des { get; init; } = p_articulo_des;
                public string Articulo_ima { get; init; } = p_articulo_ima;
                public string Articulo_uni { get; init; } = p_articulo_uni;
                public decimal Cantidad { get; init; } = p_cantidad;

                /// <summary>
                /// Uses six out slots in constructor order, the same layout as ActividadConsumo, so
                /// one positional pattern shape fits both types.
                /// </summary>
                public void Deconstruct(
                    out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni,
                    out decimal p_cantidad
                )
                {
                    p_articulo_cod = Articulo_cod;
                    p_articulo_nom = Articulo_nom;
                    p_articulo_des = Articulo_des;
                    p_articulo_ima = Articulo_ima;
                    p_articulo_uni = Articulo_uni;
                    p_cantidad = Cantidad;
                }
            }
        }
    }
}
