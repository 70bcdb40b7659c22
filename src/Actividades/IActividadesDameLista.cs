/*
 * Declares the contract for listing the activities of one scenario: a single asynchronous method,
 * EjecutaAsync, returns an array of Actividad objects, and the nested classes describe everything
 * one activity can carry. Actividad holds scalar fields plus one task object and nine arrays of
 * nested records, each record type being its own class inside Actividad. Every class follows one
 * pattern: a positional constructor copies each argument into an init-only property, and a
 * Deconstruct method hands the same values back in the same order. No constructor validates,
 * defaults or copies anything, so arrays and dictionaries are stored by reference exactly as the
 * caller built them.
 */
using Dalrazo.Filtros;
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

/// <summary>
/// Implementations supply only EjecutaAsync; because Actividad is nested inside the interface, code
/// elsewhere names it IActividadesDameLista.Actividad, and its inner types as
/// IActividadesDameLista.Actividad.ActividadTarea and so on.
/// </summary>
public interface IActividadesDameLista
{
    /// <summary>
    /// One listed activity. Its scalar fields are set once through the constructor or an object
    /// initializer, and its ten nested members (Tarea plus nine arrays) carry the related records
    /// that EjecutaAsync's extras flags are named after.
    /// </summary>
    public class Actividad
    {
        public string Cod { get; init; }
        /// <summary>
        /// Escenario_cod is stored as given; nothing here checks that it matches the
        /// p_escenario_cod passed to EjecutaAsync.
        /// </summary>
        public string Escenario_cod { get; init; }
        public string Tarea_cod { get; init; }
        /// <summary>
        /// Siguiente_cod and Previa_cod are plain strings held beside Dependencias and
        /// Dependientes; nothing in this class ties these codes to the entries of those arrays, so
        /// the two can disagree.
        /// </summary>
        public string Siguiente_cod { get; init; }
        public string Previa_cod { get; init; }
        /// <summary>
        /// The four flags are plain bool, so an unset flag reads as false; Avisos and
        /// Avisos_ignorados are independent and no combination of them is rejected.
        /// </summary>
        public bool Subcontratada { get; init; }
        public bool Bloqueada { get; init; }
        public bool Avisos { get; init; }
        public bool Avisos_ignorados { get; init; }
        /// <summary>
        /// The seven dates are DateTime?, so absence shows as null rather than DateTime.MinValue;
        /// check HasValue before use. Nothing enforces that a minimum precedes its maximum or that
        /// Inicio precedes Fin.
        /// </summary>
        public DateTime? Plazo { get; init; }
        public DateTime? Inicio_min { get; init; }
        public DateTime? Inicio_max { get; init; }
        public DateTime? Fin_min { get; init; }
        public DateTime? Fin_max { get; init; }
        public DateTime? Inicio { get; init; }
        public DateTime? Fin { get; init; }
        /// <summary>
        /// Tiempo is decimal, the same type as Tiempo in ActividadSubtarea and ActividadCarga, so
        /// sums across those records need no conversion.
        /// </summary>
        public decimal Tiempo { get; init; }
        /// <summary>
        /// Tarea is a single object while the nine members below are arrays; all are stored as
        /// passed, so a null or empty array handed to the constructor stays null or empty here and
        /// readers should handle both.
        /// </summary>
        public ActividadTarea Tarea { get; init; }
        /// <summary>
        /// Both group lists use the same ActividadGrupo type, so only the property they sit in
        /// tells a task group from a resource group.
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
        /// Assigns each of the 27 parameters to the property of the same name and does nothing
        /// else. Neighbouring parameters often share a type (five strings, four bools, seven
        /// DateTime?, two ActividadGrupo[]), so swapping two of them compiles silently; named
        /// arguments avoid that. Since the properties are init-only, an object initializer after
        /// this constructor can still override any of them.
        /// </summary>
        public Actividad(
            string p_cod,
            string p_escenario_cod,
            string p_tarea_cod,
            string p_siguiente_cod,
            string p_previa_cod,
            bool p_subcontratada,
            bool p_bloqueada,
            bool p_avisos,
            bool p_avisos_ignorados,
            DateTime? p_plazo,
            DateTime? p_inicio_min,
            DateTime? p_inicio_max,
            DateTime? p_fin_min,
            DateTime? p_fin_max,
            DateTime? p_inicio,
            DateTime? p_fin,
            decimal p_tiempo,
            ActividadTarea p_tarea,
            ActividadGrupo[] p_grupos_tareas,
            ActividadGrupo[] p_grupos_recursos,
            ActividadRecurso[] p_recursos,
            ActividadDependencia[] p_dependencias,
            ActividadDependiente[] p_dependientes,
            ActividadSubtarea[] p_subtareas,
            ActividadCarga[] p_cargas,
            ActividadConsumo[] p_consumos,
            ActividadProducto[] p_productos
            )
        {
            Cod = p_cod;
            Escenario_cod = p_escenario_cod;
            Tarea_cod = p_tarea_cod;
            Siguiente_cod = p_siguiente_cod;
            Previa_cod = p_previa_cod;
            Subcontratada = p_subcontratada;
            Bloqueada = p_bloqueada;
            Avisos = p_avisos;
            Avisos_ignorados = p_avisos_ignorados;
            Plazo = p_plazo;
            Inicio_min = p_inicio_min;
            Inicio_max = p_inicio_max;
            Fin_min = p_fin_min;
            Fin_max = p_fin_max;
            Inicio = p_inicio;
            Fin = p_fin;
            Tiempo = p_tiempo;
            Tarea = p_tarea;
            // Arrays are reference types, so this stores the caller's array itself; replacing an
            // element of that array later is visible through this property even though the
            // property cannot be reassigned.
            Grupos_tareas = p_grupos_tareas;
            Grupos_recursos = p_grupos_recursos;
            Recursos = p_recursos;
            Dependencias = p_dependencias;
            Dependientes = p_dependientes;
            Subtareas = p_subtareas;
            Cargas = p_cargas;
            Consumos = p_consumos;
            Productos = p_productos;
        }

        /// <summary>
        /// Returns the 27 properties as out values in exactly the constructor's order, which allows
        /// var (cod, escenario, ...) = actividad. The two orders must stay in step: adding,
        /// removing or reordering a property in one but not the other hands values to the wrong
        /// variables, and same-typed neighbours would raise no compile error.
        /// </summary>
        public void Deconstruct(
            out string p_cod,
            out string p_escenario_cod,
            out string p_tarea_cod,
            out string p_siguiente_cod,
            out string p_previa_cod,
            out bool p_subcontratada,
            out bool p_bloqueada,
            out bool p_avisos,
            out bool p_avisos_ignorados,
            out DateTime? p_plazo,
            out DateTime? p_inicio_min,
            out DateTime? p_inicio_max,
            out DateTime? p_fin_min,
            out DateTime? p_fin_max,
            out DateTime? p_inicio,
            out DateTime? p_fin,
            out decimal p_tiempo,
            out ActividadTarea p_tarea,
            out ActividadGrupo[] p_grupos_tareas,
            out ActividadGrupo[] p_grupos_recursos,
            out ActividadRecurso[] p_recursos,
            out ActividadDependencia[] p_dependencias,
            out ActividadDependiente[] p_dependientes,
            out ActividadSubtarea[] p_subtareas,
            out ActividadCarga[] p_cargas,
            out ActividadConsumo[] p_consumos,
            out ActividadProducto[] p_productos
            )
        {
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
        /// Task details embedded in an activity. It has the same eleven members, in the same order
        /// and types, as ActividadDependencia and ActividadDependiente, yet the three are separate
        /// classes: an instance of one cannot stand in for another, and a change to one shape is
        /// not carried to the others.
        /// </summary>
        public class ActividadTarea
        {
            public string Cod { get; init; }
            public string Planificacion_cod { get; init; }
            public string Nombre { get; init; }
            public string Descripcion { get; init; }
            public string Imagen { get; init; }
            public string Categoria_cod { get; init; }
            public string Categoria_nom { get; init; }
            /// <summary>
            /// Creacion cannot be null, so an unset value would read as DateTime.MinValue, whereas
            /// Plazo uses null for absence.
            /// </summary>
            public DateTime Creacion { get; init; }
            public DateTime? Plazo { get; init; }
            public bool Subcontratada { get; init; }
            /// <summary>
            /// Open string-to-string map. Init-only stops the property being reassigned, but the
            /// dictionary stays mutable and shared with whoever built it, and a null map is
            /// accepted.
            /// </summary>
            public Dictionary<string, string> Datos_extra { get; init; }

            /// <summary>
            /// Seven string parameters come first in a row, so argument position alone keeps
            /// Nombre, Descripcion, Imagen and the category fields apart.
            /// </summary>
            public ActividadTarea(
                string p_cod,
                string p_planificacion_cod,
                string p_nombre,
                string p_descripcion,
                string p_imagen,
                string p_categoria_cod,
                string p_categoria_nom,
                DateTime p_creacion,
                DateTime? p_plazo,
                bool p_subcontratada,
                Dictionary<string, string> p_datos_extra
                )
            {
                Cod = p_cod;
                Planificacion_cod = p_planificacion_cod;
                Nombre = p_nombre;
                Descripcion = p_descripcion;
                Imagen = p_imagen;
                Categoria_cod = p_categoria_cod;
                Categoria_nom = p_categoria_nom;
                Creacion = p_creacion;
                Plazo = p_plazo;
                Subcontratada = p_subcontratada;
                Datos_extra = p_datos_extra;
            }

            /// <summary>
            /// Mirrors the constructor's eleven parameters one for one, so a positional pattern
            /// written for the constructor order fits here.
            /// </summary>
            public void Deconstruct(
                out string p_cod,
                out string p_planificacion_cod,
                out string p_nombre,
                out string p_descripcion,
                out string p_imagen,
                out string p_categoria_cod,
                out string p_categoria_nom,
                out DateTime p_creacion,
                out DateTime? p_plazo,
                out bool p_subcontratada,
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
                p_creacion = Creacion;
                p_plazo = Plazo;
                p_subcontratada = Subcontratada;
                p_datos_extra = Datos_extra;
            }
        }

        /// <summary>
        /// Group record used by both Grupos_tareas and Grupos_recursos. It shares its first seven
        /// members and Datos_extra with ActividadTarea but has no Creacion, Plazo or Subcontratada.
        /// </summary>
        public class ActividadGrupo
        {
            public string Cod { get; init; }
            public string Planificacion_cod { get; init; }
            public string Nombre { get; init; }
            public string Descripcion { get; init; }
            public string Imagen { get; init; }
            public string Categoria_cod { get; init; }
            public string Categoria_nom { get; init; }
            public Dictionary<string, string> Datos_extra { get; init; }

            public ActividadGrupo(
                string p_cod,
                string p_planificacion_cod,
                string p_nombre,
                string p_descripcion,
                string p_imagen,
                string p_categoria_cod,
                string p_categoria_nom,
                Dictionary<string, string> p_datos_extra
                )
            {
                Cod = p_cod;
                Planificacion_cod = p_planificacion_cod;
                Nombre = p_nombre;
                Descripcion = p_descripcion;
                Imagen = p_imagen;
                Categoria_cod = p_categoria_cod;
                Categoria_nom = p_categoria_nom;
                Datos_extra = p_datos_extra;
            }

            /// <summary>
            /// Eight out values in constructor order, so var (cod, planificacion, nombre, ...) =
            /// grupo works.
            /// </summary>
            public void Deconstruct(
                out string p_cod,
                out string p_planificacion_cod,
                out string p_nombre,
                out string p_descripcion,
                out string p_imagen,
                out string p_categoria_cod,
                out string p_categoria_nom,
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
        /// Resource entry of an activity. Unlike the task and group records it has no Cod of its
        /// own; it carries Tarea_cod, two integers, a Tipo string and the resource's code, name,
        /// share and descriptive fields prefixed Recurso_.
        /// </summary>
        public class ActividadRecurso
        {
            public string Tarea_cod { get; init; }
            /// <summary>
            /// N_recurso and N_opcion are adjacent int parameters in both the constructor and
            /// Deconstruct, so transposing them compiles and goes unnoticed; keep their order
            /// matched across both methods.
            /// </summary>
            public int N_recurso { get; init; }
            public int N_opcion { get; init; }
            public string Tipo { get; init; }
            public string Recurso_cod { get; init; }
            public string Recurso_nom { get; init; }
            /// <summary>
            /// Recurso_por is decimal and passed through unchanged; no range is enforced, so zero
            /// or negative values are accepted.
            /// </summary>
            public decimal Recurso_por { get; init; }
            public string Recurso_des { get; init; }
            public string Recurso_ima { get; init; }
            public string Categoria_cod { get; init; }
            public string Categoria_nom { get; init; }

            public ActividadRecurso(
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
                string p_categoria_nom
                )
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

            /// <summary>
            /// Eleven out values in constructor order; with two ints and a long run of strings, a
            /// reordering here that is not mirrored in the constructor would still compile.
            /// </summary>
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
                out string p_categoria_nom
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
        /// Same shape as ActividadTarea and ActividadDependiente. Actividad keeps dependencies and
        /// dependents in two arrays of these two distinct types, so code that treats both alike has
        /// to handle each type on its own.
        /// </summary>
        public class ActividadDependencia
        {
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

            public ActividadDependencia(
                string p_cod,
                string p_planificacion_cod,
                string p_nombre,
                string p_descripcion,
                string p_imagen,
                string p_categoria_cod,
                string p_categoria_nom,
                DateTime p_creacion,
                DateTime? p_plazo,
                bool p_subcontratada,
                Dictionary<string, string> p_datos_extra
                )
            {
                Cod = p_cod;
                Planificacion_cod = p_planificacion_cod;
                Nombre = p_nombre;
                Descripcion = p_descripcion;
                Imagen = p_imagen;
                Categoria_cod = p_categoria_cod;
                Categoria_nom = p_categoria_nom;
                Creacion = p_creacion;
                Plazo = p_plazo;
                Subcontratada = p_subcontratada;
                Datos_extra = p_datos_extra;
            }

            public void Deconstruct(
                out string p_cod,
                out string p_planificacion_cod,
                out string p_nombre,
                out string p_descripcion,
                out string p_imagen,
                out string p_categoria_cod,
                out string p_categoria_nom,
                out DateTime p_creacion,
                out DateTime? p_plazo,
                out bool p_subcontratada,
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
                p_creacion = Creacion;
                p_plazo = Plazo;
                p_subcontratada = Subcontratada;
                p_datos_extra = Datos_extra;
            }
        }

        /// <summary>
        /// Its members match ActividadDependencia exactly; only the type and the Dependientes array
        /// it lives in distinguish it.
        /// </summary>
        public class ActividadDependiente
        {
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

            public ActividadDependiente(
                string p_cod,
                string p_planificacion_cod,
                string p_nombre,
                string p_descripcion,
                string p_imagen,
                string p_categoria_cod,
                string p_categoria_nom,
                DateTime p_creacion,
                DateTime? p_plazo,
                bool p_subcontratada,
                Dictionary<string, string> p_datos_extra
                )
            {
                Cod = p_cod;
                Planificacion_cod = p_planificacion_cod;
                Nombre = p_nombre;
                Descripcion = p_descripcion;
                Imagen = p_imagen;
                Categoria_cod = p_categoria_cod;
                Categoria_nom = p_categoria_nom;
                Creacion = p_creacion;
                Plazo = p_plazo;
                Subcontratada = p_subcontratada;
                Datos_extra = p_datos_extra;
            }

            /// <summary>
            /// Eleven out values in the same order as ActividadDependencia.Deconstruct, so one
            /// positional pattern fits both, although the declared types differ.
            /// </summary>
            public void Deconstruct(
                out string p_cod,
                out string p_planificacion_cod,
                out string p_nombre,
                out string p_descripcion,
                out string p_imagen,
                out string p_categoria_cod,
                out string p_categoria_nom,
                out DateTime p_creacion,
                out DateTime? p_plazo,
                out bool p_subcontratada,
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
                p_creacion = Creacion;
                p_plazo = Plazo;
                p_subcontratada = Subcontratada;
                p_datos_extra = Datos_extra;
            }
        }

        /// <summary>
        /// Subtask line of an activity: it names its parent task through Tarea_cod, its own code
        /// and name, a decimal Tiempo, an Ajustable flag and a Tipo from the nested enum.
        /// </summary>
        public class ActividadSubtarea
        {
            public string Tarea_cod { get; init; }
            public string Subtarea_cod { get; init; }
            public string Subtarea_nom { get; init; }
            public decimal Tiempo { get; init; }
            public bool Ajustable { get; init; }
            /// <summary>
            /// Tipo is a value type, so it is never null; a default value is Unica, the enum member
            /// with underlying value 0.
            /// </summary>
            public ActividadSubtareaTipo Tipo { get; init; }

            public ActividadSubtarea(
                string p_tarea_cod,
                string p_subtarea_cod,
                string p_subtarea_nom,
                decimal p_tiempo,
                bool p_ajustable,
                ActividadSubtareaTipo p_tipo
                )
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
                out ActividadSubtareaTipo p_tipo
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
            /// The three members take underlying values 0, 1 and 2 in declaration order. Each
            /// EnumMember attribute sets the serialized text, here equal to the member name;
            /// serializers that honour the attribute keep writing that text, so renaming a member
            /// without editing its attribute keeps the old text, while reordering members changes
            /// the numbers but not the text.
            /// </summary>
            public enum ActividadSubtareaTipo
            {
                [EnumMember(Value = "Unica")]
                Unica,
                [EnumMember(Value = "Inicial")]
                Inicial,
                [EnumMember(Value = "Diaria")]
                Diaria
            };
        };

        /// <summary>
        /// One time slice of an activity: a start, an end and a decimal amount. Inicio and Fin are
        /// non-nullable here, unlike the optional dates on Actividad, and nothing checks that Fin
        /// follows Inicio or that Tiempo matches the span between them.
        /// </summary>
        public class ActividadCarga
        {
            public DateTime Inicio { get; init; }
            public DateTime Fin { get; init; }
            public decimal Tiempo { get; init; }

            public ActividadCarga(
                DateTime p_inicio,
                DateTime p_fin,
                decimal p_tiempo
                )
            {
                Inicio = p_inicio;
                Fin = p_fin;
                Tiempo = p_tiempo;
            }

            /// <summary>
            /// Three out values in constructor order, so var (inicio, fin, tiempo) = carga works;
            /// Inicio and Fin share a type and must not be swapped in either method.
            /// </summary>
            public void Deconstruct(
                out DateTime p_inicio,
                out DateTime p_fin,
                out decimal p_tiempo
                )
            {
                p_inicio = Inicio;
                p_fin = Fin;
                p_tiempo = Tiempo;
            }
        }

        /// <summary>
        /// Article consumed by an activity. It matches ActividadProducto member for member but is a
        /// separate class, so an array of one cannot be assigned to a property expecting the other.
        /// </summary>
        public class ActividadConsumo
        {
            public string Articulo_cod { get; init; }
            public string Articulo_nom { get; init; }
            public string Articulo_des { get; init; }
            public string Articulo_ima { get; init; }
            public string Articulo_uni { get; init; }
            /// <summary>
            /// Cantidad is decimal with no range check; zero or negative quantities pass through as
            /// given.
            /// </summary>
            public decimal Cantidad { get; init; }

            public ActividadConsumo(
                string p_articulo_cod,
                string p_articulo_nom,
                string p_articulo_des,
                string p_articulo_ima,
                string p_articulo_uni,
                decimal p_cantidad
                )
            {
                Articulo_cod = p_articulo_cod;
                Articulo_nom = p_articulo_nom;
                Articulo_des = p_articulo_des;
                Articulo_ima = p_articulo_ima;
                Articulo_uni = p_articulo_uni;
                Cantidad = p_cantidad;
            }

            /// <summary>
            /// Six out values in constructor order: the five Articulo_ strings, then Cantidad.
            /// </summary>
            public void Deconstruct(
                out string p_articulo_cod,
                out string p_articulo_nom,
                out string p_articulo_des,
                out string p_articulo_ima,
                out string p_articulo_uni,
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
        /// Article produced by an activity, mirroring ActividadConsumo; a change to either shape
        /// has to be made in both if they are to stay alike.
        /// </summary>
        public class ActividadProducto
        {
            public string Articulo_cod { get; init; }
            public string Articulo_nom { get; init; }
            public string Articulo_des { get; init; }
            public string Articulo_ima { get; init; }
            public string Articulo_uni { get; init; }
            public decimal Cantidad { get; init; }

            public ActividadProducto(
                string p_articulo_cod,
                string p_articulo_nom,
                string p_articulo_des,
                string p_articulo_ima,
                string p_articulo_uni,
                decimal p_cantidad
                )
            {
                Articulo_cod = p_articulo_cod;
                Articulo_nom = p_articulo_nom;
                Articulo_des = p_articulo_des;
                Articulo_ima = p_articulo_ima;
                Articulo_uni = p_articulo_uni;
                Cantidad = p_cantidad;
            }

            public void Deconstruct(
                out string p_articulo_cod,
                out string p_articulo_nom,
                out string p_articulo_des,
                out string p_articulo_ima,
                out string p_articulo_uni,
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
    };

    /// <summary>
    /// Asynchronously returns the activities of the scenario named by p_escenario_cod. Every other
    /// parameter is nullable: the Condicion filter, the Ordenacion ordering, the int? values
    /// p_pagina and p_elementos, and eleven bool? flags, p_extras plus one per nested member of
    /// Actividad. The flags list Dependientes before Dependencias, the reverse of Actividad's
    /// property order, and all are same-typed and positional, so pass them by name to avoid
    /// shifting one onto another.
    /// </summary>
    public Task<Actividad[]> EjecutaAsync(string p_escenario_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos, bool? p_extras, bool? p_extras_tarea, bool? p_extras_grupos_tarea, bool? p_extras_grupos_recursos, bool? p_extras_recursos, bool? p_extras_dependientes, bool? p_extras_dependencias, bool? p_extras_subtareas, bool? p_extras_cargas, bool? p_extras_consumos, bool? p_extras_productos);
}
