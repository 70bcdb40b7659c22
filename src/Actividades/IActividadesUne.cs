/*
 * Declares one asynchronous use case that receives two strings, p_actividad_cod and p_peticion,
 * and completes with an Actividad. Actividad and every nested class below follow the same pattern.
 * Each value enters through a positional constructor and is exposed through an init-only property.
 * A matching Deconstruct gives the values back in the same order. Related rows hang off Actividad
 * as arrays of nested types: Grupos_tareas, Grupos_recursos, Recursos, Dependencias, Dependientes,
 * Subtareas, Cargas, Consumos and Productos. No member here computes, checks or normalises
 * anything, so every rule about the data rests with whoever builds the objects.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades
{
    /// <summary>
    /// Exposes a single method whose result type is the Actividad class declared inside this
    /// interface. Implementations must return that nested type, not a look-alike declared
    /// elsewhere.
    /// </summary>
    public interface IActividadesUne
    {
        /// <summary>
        /// The contract says nothing about null or empty arguments, or about a code that matches no
        /// activity. Whether such cases give null, an exception or something else depends entirely
        /// on the implementation that callers resolve.
        /// </summary>
        Task<Actividad> EjecutaAsync(string p_actividad_cod, string p_peticion);

        /// <summary>
        /// Because it is nested inside the interface, outside code names it
        /// IActividadesUne.Actividad. Its row types sit one level deeper, for example
        /// IActividadesUne.Actividad.ActividadCarga.
        /// </summary>
        public class Actividad
        {
            /// <summary>
            /// Cod is stored exactly as passed to the constructor. Nothing in this type ties it to
            /// the p_actividad_cod that was given to EjecutaAsync.
            /// </summary>
            public string Cod { get; init; }
            public string Escenario_cod { get; init; }
            public string Tarea_cod { get; init; }
            /// <summary>
            /// Siguiente_cod and Previa_cod are plain codes kept as given. Nothing here checks that
            /// they name existing activities or that the two links agree with each other.
            /// </summary>
            public string Siguiente_cod { get; init; }
            public string Previa_cod { get; init; }
            /// <summary>
            /// The four flags are independent bools with no enforced relationship. For example,
            /// Avisos_ignorados can be true while Avisos is false.
            /// </summary>
            public bool Subcontratada { get; init; }
            public bool Bloqueada { get; init; }
            public bool Avisos { get; init; }
            public bool Avisos_ignorados { get; init; }
            /// <summary>
            /// All seven date properties are nullable, so null is a valid state for each of them.
            /// The constructor accepts any combination, including Inicio_min later than Inicio_max,
            /// or Fin earlier than Inicio.
            /// </summary>
            public DateTime? Plazo { get; init; }
            public DateTime? Inicio_min { get; init; }
            public DateTime? Inicio_max { get; init; }
            public DateTime? Fin_min { get; init; }
            public DateTime? Fin_max { get; init; }
            public DateTime? Inicio { get; init; }
            public DateTime? Fin { get; init; }
            /// <summary>
            /// Tiempo is a decimal with no unit fixed by this type. It is not derived from Inicio
            /// and Fin or from the Cargas entries, so these values can disagree.
            /// </summary>
            public decimal Tiempo { get; init; }
            /// <summary>
            /// The nested Tarea object and the separate Tarea_cod string are set independently.
            /// Nothing forces Tarea.Cod to equal Tarea_cod, and Tarea may be null while Tarea_cod
            /// is set.
            /// </summary>
            public ActividadTarea Tarea { get; init; }
            /// <summary>
            /// Init-only stops anyone from reassigning an array reference after construction. It
            /// does not stop anyone from replacing elements inside the array, and every holder of
            /// the same array sees such edits.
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
            /// Assigns each argument to the property of the same name, with no checks and no
            /// copying. Arrays, dictionaries and the nested Tarea are kept by reference, and null
            /// arguments stay null. Neighbouring parameters often share a type: five strings, four
            /// bools and seven nullable dates in a row. Swapping two positional arguments therefore
            /// compiles silently, and named arguments avoid that mistake.
            /// </summary>
            public Actividad(string p_cod, string p_escenario_cod, string p_tarea_cod, string p_siguiente_cod, string p_previa_cod, bool p_subcontratada, bool p_bloqueada, bool p_avisos, bool p_avisos_ignorados, DateTime? p_plazo, DateTime? p_inicio_min, DateTime? p_inicio_max, DateTime? p_fin_min, DateTime? p_fin_max, DateTime? p_inicio, DateTime? p_fin, decimal p_tiempo, ActividadTarea p_tarea, ActividadGrupo[] p_grupos_tareas, ActividadGrupo[] p_grupos_recursos, ActividadRecurso[] p_recursos, ActividadDependencia[] p_dependencias, ActividadDependiente[] p_dependientes, ActividadSubtarea[] p_subtareas, ActividadCarga[] p_cargas, ActividadConsumo[] p_consumos, ActividadProducto[] p_productos)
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
                Grupos_tareas = p_grupos_tareas;
                Grupos_recursos = p_grupos_recursos;
                Recursos= p_recursos;
                Dependencias = p_dependencias;
                Dependientes = p_dependientes;
                Subtareas = p_subtareas;
                Cargas = p_cargas;
                Consumos = p_consumos;
                Productos = p_productos;
            }

            /// <summary>
            /// Returns all 27 properties in exactly the constructor's parameter order. Positional
            /// deconstruction such as var (cod, escenario, ...) = actividad must supply one
            /// variable or discard per value. Adding or reordering a property means changing the
            /// constructor and Deconstruct together. Otherwise existing deconstructions bind values
            /// to the wrong variables; where types match, no compile error warns of this.
            /// </summary>
            public void Deconstruct(out string p_cod, out string p_escenario_cod, out string p_tarea_cod, out string p_siguiente_cod, out string p_previa_cod, out bool p_subcontratada, out bool p_bloqueada, out bool p_avisos, out bool p_avisos_ignorados, out DateTime? p_plazo, out DateTime? p_inicio_min, out DateTime? p_inicio_max, out DateTime? p_fin_min, out DateTime? p_fin_max, out DateTime? p_inicio, out DateTime? p_fin, out decimal p_tiempo, out ActividadTarea p_tarea, out ActividadGrupo[] p_grupos_tareas, out ActividadGrupo[] p_grupos_recursos, out ActividadRecurso[] p_recursos, out ActividadDependencia[] p_dependencias, out ActividadDependiente[] p_dependientes, out ActividadSubtarea[] p_subtareas, out ActividadCarga[] p_cargas, out ActividadConsumo[] p_consumos, out ActividadProducto[] p_productos)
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
            /// Holds the data reached through Actividad.Tarea: eleven values fixed at construction.
            /// Creacion is a non-nullable DateTime, while Plazo may be null.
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
                public DateTime Creacion { get; init; }
                public DateTime? Plazo { get; init; }
                public bool Subcontratada { get; init; }
                /// <summary>
                /// Datos_extra is a string-to-string dictionary kept by reference. Its keys are
                /// whatever the builder supplied, and init-only does not stop callers from adding
                /// or removing entries.
                /// </summary>
                public Dictionary<string, string> Datos_extra { get; init; }

                /// <summary>
                /// Field-by-field assignment with no validation. Seven string parameters come in a
                /// row, so a misplaced positional argument compiles without complaint. Passing
                /// default for Creacion stores DateTime.MinValue, because that property cannot be
                /// null.
                /// </summary>
                public ActividadTarea(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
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
                /// Mirrors the constructor order, so building an instance and then deconstructing
                /// it returns the same eleven values in the same positions.
                /// </summary>
                public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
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
            /// Used as the element type for both Grupos_tareas and Grupos_recursos. Entries in the
            /// two arrays are told apart only by which property holds them. It carries the same
            /// descriptive fields as ActividadTarea, minus Creacion, Plazo and Subcontratada.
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
                /// <summary>
                /// The dictionary is shared by reference with whatever built it. Changes made
                /// through one reference show up through the other.
                /// </summary>
                public Dictionary<string, string> Datos_extra { get; init; }

                /// <summary>
                /// Plain assignment of eight values, with nulls accepted for every reference
                /// parameter.
                /// </summary>
                public ActividadGrupo(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, Dictionary<string, string> p_datos_extra)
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
                /// Gives back the eight values in constructor order.
                /// </summary>
                public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out Dictionary<string, string> p_datos_extra)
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
            /// One entry of Actividad.Recursos. It carries its own Tarea_cod instead of pointing to
            /// its parent, so it can be read on its own but can also disagree with the parent's
            /// Tarea_cod.
            /// </summary>
            public class ActividadRecurso
            {
                public string Tarea_cod { get; init; }
                /// <summary>
                /// N_recurso and N_opcion are adjacent ints in both the constructor and
                /// Deconstruct. Swapping them in a positional call or deconstruction compiles and
                /// silently mislabels the entry.
                /// </summary>
                public int N_recurso { get; init; }
                public int N_opcion { get; init; }
                public string Tipo { get; init; }
                public string Recurso_cod { get; init; }
                public string Recurso_nom { get; init; }
                /// <summary>
                /// Recurso_por is a decimal stored as given, with no range or sign check.
                /// </summary>
                public decimal Recurso_por { get; init; }
                public string Recurso_des { get; init; }
                public string Recurso_ima { get; init; }
                public string Categoria_cod { get; init; }
                public string Categoria_nom { get; init; }

                /// <summary>
                /// Eleven values assigned in order. The string parameters around the two ints can
                /// be transposed without a compile error.
                /// </summary>
                public ActividadRecurso(string p_tarea_cod, int p_n_recurso, int p_n_opcion, string p_tipo, string p_recurso_cod, string p_recurso_nom, decimal p_recurso_por, string p_recurso_des, string p_recurso_ima, string p_categoria_cod, string p_categoria_nom)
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
                /// Gives back the eleven values in the constructor's order, including the N_recurso
                /// then N_opcion pairing.
                /// </summary>
                public void Deconstruct(out string p_tarea_cod, out int p_n_recurso, out int p_n_opcion, out string p_tipo, out string p_recurso_cod, out string p_recurso_nom, out decimal p_recurso_por, out string p_recurso_des, out string p_recurso_ima, out string p_categoria_cod, out string p_categoria_nom)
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
            /// Has the same eleven members and constructor order as ActividadTarea, but it is a
            /// distinct type. An ActividadTarea cannot be used where an ActividadDependencia is
            /// expected unless its values are copied into a new instance.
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

                /// <summary>
                /// Stores each argument as given; Datos_extra keeps the caller's dictionary
                /// reference.
                /// </summary>
                public ActividadDependencia(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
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
                /// Returns the eleven values in constructor order.
                /// </summary>
                public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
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
            /// Identical in shape to ActividadDependencia and ActividadTarea, yet declared
            /// separately. A member added to one of the three is not added to the others.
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

                /// <summary>
                /// Stores each argument as given, with no checks and no copying of Datos_extra.
                /// </summary>
                public ActividadDependiente(string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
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
                /// Returns the eleven values in constructor order.
                /// </summary>
                public void Deconstruct(out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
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
            /// One entry of Actividad.Subtareas. It pairs the owning Tarea_cod with a Subtarea_cod,
            /// its own decimal Tiempo, an Ajustable flag and a Tipo.
            /// </summary>
            public class ActividadSubtarea
            {
                public string Tarea_cod { get; init; }
                public string Subtarea_cod { get; init; }
                /// <summary>
                /// Subtarea_nom is the only member in this file annotated as a nullable reference.
                /// Under nullable analysis, it is the one string that consumers are told to expect
                /// as null.
                /// </summary>
                public string? Subtarea_nom { get; init; }
                public decimal Tiempo { get; init; }
                public bool Ajustable { get; init; }
                /// <summary>
                /// Tipo is an enum. An instance built with default(ActividadSubtareaTipo), or from
                /// a numeric 0, therefore holds Unica.
                /// </summary>
                public ActividadSubtareaTipo Tipo { get; init; }

                /// <summary>
                /// Six values assigned in order. The two leading strings, Tarea_cod and
                /// Subtarea_cod, can be swapped without a compile error.
                /// </summary>
                public ActividadSubtarea(string p_tarea_cod, string p_subtarea_cod, string? p_subtarea_nom, decimal p_tiempo, bool p_ajustable, ActividadSubtareaTipo p_tipo)
                {
                    Tarea_cod = p_tarea_cod;
                    Subtarea_cod = p_subtarea_cod;
                    Subtarea_nom = p_subtarea_nom;
                    Tiempo = p_tiempo;
                    Ajustable = p_ajustable;
                    Tipo = p_tipo;
                }

                /// <summary>
                /// Returns the six values in constructor order, including the nullable
                /// Subtarea_nom.
                /// </summary>
                public void Deconstruct(out string p_tarea_cod, out string p_subtarea_cod, out string? p_subtarea_nom, out decimal p_tiempo, out bool p_ajustable, out ActividadSubtareaTipo p_tipo)
                {
                    p_tarea_cod = Tarea_cod;
                    p_subtarea_cod = Subtarea_cod;
                    p_subtarea_nom = Subtarea_nom;
                    p_tiempo = Tiempo;
                    p_ajustable = Ajustable;
                    p_tipo = Tipo;
                }

                /// <summary>
                /// Backed by int, with explicit values 0, 1 and 2. The EnumMember attributes give
                /// serializers that honour them the texts Unica, Inicial and Diaria. Renaming a
                /// member therefore leaves its serialized text unchanged. Renumbering a member
                /// changes what numeric payloads decode to.
                /// </summary>
                public enum ActividadSubtareaTipo
                {
                    /// <summary>
                    /// Sólo se realiza una vez por la tarea, sin importar el tiempo total que dure la misma
                    /// </summary>
                    [EnumMember(Value = "Unica")]
                    Unica = 0,

                    /// <summary>
                    /// Se realiza sólo al principio de la primera asignación diaria de la tarea
                    /// </summary>
                    [EnumMember(Value = "Inicial")]
                    Inicial = 1,

                    /// <summary>
                    /// Se realiza al principio de cada una de las asignaciones diarias de la tarea
                    /// </summary>
                    [EnumMember(Value = "Diaria")]
                    Diaria = 2
                }
            }

            /// <summary>
            /// One entry of Actividad.Cargas: a non-nullable Inicio and Fin plus a decimal Tiempo.
            /// Tiempo is stored separately rather than computed as Fin minus Inicio. An 08:00 to
            /// 12:00 span keeps whatever Tiempo the builder passed, and a Fin earlier than Inicio
            /// is accepted.
            /// </summary>
            public class ActividadCarga
            {
                public DateTime Inicio { get; init; }
                public DateTime Fin { get; init; }
                public decimal Tiempo { get; init; }

                /// <summary>
                /// Inicio and Fin are adjacent DateTime parameters, so passing them in reverse
                /// order compiles.
                /// </summary>
                public ActividadCarga(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
                {
                    Inicio = p_inicio;
                    Fin = p_fin;
                    Tiempo = p_tiempo;
                }

                /// <summary>
                /// Returns Inicio, Fin and Tiempo in constructor order.
                /// </summary>
                public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
                {
                    p_inicio = Inicio;
                    p_fin = Fin;
                    p_tiempo = Tiempo;
                }
            }

            /// <summary>
            /// One entry of Actividad.Consumos: five strings followed by a decimal Cantidad.
            /// Cantidad is stored with no sign or range check, so zero and negative values pass
            /// through.
            /// </summary>
            public class ActividadConsumo
            {
                public string Articulo_cod { get; init; }
                public string Articulo_nom { get; init; }
                public string Articulo_des { get; init; }
                public string Articulo_ima { get; init; }
                public string Articulo_uni { get; init; }
                public decimal Cantidad { get; init; }

                /// <summary>
                /// Five string parameters come before Cantidad, so a misordered positional call
                /// swaps text fields without any compile error.
                /// </summary>
                public ActividadConsumo(string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni, decimal p_cantidad)
                {
                    Articulo_cod = p_articulo_cod;
                    Articulo_nom = p_articulo_nom;
                    Articulo_des = p_articulo_des;
                    Articulo_ima = p_articulo_ima;
                    Articulo_uni = p_articulo_uni;
                    Cantidad = p_cantidad;
                }

                /// <summary>
                /// Returns the six values in constructor order.
                /// </summary>
                public void Deconstruct(out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni, out decimal p_cantidad)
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
            /// Has the same six members and order as ActividadConsumo, but it is a separate type.
            /// Entries of the Consumos and Productos arrays cannot be mixed up at compile time,
            /// though building one from the other needs an explicit copy.
            /// </summary>
            public class ActividadProducto
            {
                public string Articulo_cod { get; init; }
                public string Articulo_nom { get; init; }
                public string Articulo_des { get; init; }
                public string Articulo_ima { get; init; }
                public string Articulo_uni { get; init; }
                public decimal Cantidad { get; init; }

                /// <summary>
                /// Stores each argument as given; Cantidad is not checked for sign or range.
                /// </summary>
                public ActividadProducto(string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni, decimal p_cantidad)
                {
                    Articulo_cod = p_articulo_cod;
                    Articulo_nom = p_articulo_nom;
                    Articulo_des = p_articulo_des;
                    Articulo_ima = p_articulo_ima;
                    Articulo_uni = p_articulo_uni;
                    Cantidad = p_cantidad;
                }

                /// <summary>
                /// Returns the six values in constructor order.
                /// </summary>
                public void Deconstruct(out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima, out string p_articulo_uni, out decimal p_cantidad)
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
