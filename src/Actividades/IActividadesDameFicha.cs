/*
 * Describes how to fetch one activity by its code, along with optional related data, and the
 * immutable result that comes back. The single async method takes the activity code plus eleven
 * nullable flags and returns an Actividad. Actividad holds its own fields, a nested task object
 * and nine nullable arrays of nested item types. Every class here is built through a primary
 * constructor whose arguments are copied into init-only properties, and each has a Deconstruct
 * method that returns them in the same order. The only import serves the EnumMember attributes on
 * the subtask type enum.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

/// <summary>
/// Consumers depend on this interface rather than on a concrete class. The nested result types are
/// reached as IActividadesDameFicha.Actividad, IActividadesDameFicha.Actividad.ActividadTarea and
/// so on, since C# allows types to be declared inside an interface.
/// </summary>
public interface IActividadesDameFicha
{
   /// <summary>
   /// Each flag is a nullable bool, so an implementation can tell three states apart: true, false
   /// and null. Nine flags match a nullable collection on Actividad by name, p_extras_tarea matches
   /// the non-nullable Tarea, and p_extras has no single counterpart. All eleven share one type and
   /// are positional, so swapping two arguments still compiles, while named arguments make the
   /// mapping visible.
   /// </summary>
   Task<Actividad> EjecutaAsync(string p_actividad_cod,
                                bool? p_extras,
                                bool? p_extras_tarea,
                                bool? p_extras_grupos_tarea,
                       		bool? p_extras_grupos_recursos,
                                bool? p_extras_recursos,
                       		bool? p_extras_dependientes,
                                bool? p_extras_dependencias,
                                bool? p_extras_subtareas,
                       		bool? p_extras_cargas,
                       		bool? p_extras_consumos,
                       		bool? p_extras_productos);

   /// <summary>
   /// Actividad is a class, not a record, so two instances with equal data are not Equals and
   /// with-expressions are unavailable. To change one value, build a new instance, possibly from
   /// the outputs of Deconstruct. The constructor parameters are read only in property
   /// initializers, so no hidden fields are kept and the properties are the only storage.
   /// </summary>
   public class Actividad(string p_cod,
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
             Actividad.ActividadTarea p_tarea,
             Actividad.ActividadGrupo[]? p_grupos_tareas,
             Actividad.ActividadGrupo[]? p_grupos_recursos,
             Actividad.ActividadRecurso[]? p_recursos,
             Actividad.ActividadDependencia[]? p_dependencias,
             Actividad.ActividadDependiente[]? p_dependientes,
             Actividad.ActividadSubtarea[]? p_subtareas,
             Actividad.ActividadCarga[]? p_cargas,
             Actividad.ActividadConsumo[]? p_consumos,
             Actividad.ActividadProducto[]? p_productos)
   {
      // Datos actividad
      public string Cod { get; init; } = p_cod;
      /// <summary>
      /// Non-nullable string annotations are checked only at compile time, and nothing here rejects
      /// a null passed at runtime.
      /// </summary>
      public string Escenario_cod { get; init; } = p_escenario_cod;
      public string Tarea_cod { get; init; } = p_tarea_cod;
      /// <summary>
      /// Siguiente_cod and Previa_cod are adjacent strings in both the constructor and Deconstruct,
      /// so passing them in swapped order compiles and silently exchanges the two links.
      /// </summary>
      public string Siguiente_cod { get; init; } = p_siguiente_cod;
      public string Previa_cod { get; init; } = p_previa_cod;
      public bool Subcontratada { get; init; } = p_subcontratada;
      public bool Bloqueada { get; init; } = p_bloqueada;
      /// <summary>
      /// Avisos and Avisos_ignorados are independent. Nothing here ties them together, so
      /// Avisos_ignorados can be true while Avisos is false.
      /// </summary>
      public bool Avisos { get; init; } = p_avisos;
      public bool Avisos_ignorados { get; init; } = p_avisos_ignorados;
      /// <summary>
      /// No DateTime value is normalised, and each keeps whatever Kind the caller supplied.
      /// </summary>
      public DateTime? Plazo { get; init; } = p_plazo;
      /// <summary>
      /// The min/max bounds are not checked against each other or against Inicio and Fin, so an
      /// instance with Inicio_min later than Inicio_max can be built.
      /// </summary>
      public DateTime? Inicio_min { get; init; } = p_inicio_min;
      public DateTime? Inicio_max { get; init; } = p_inicio_max;
      public DateTime? Fin_min { get; init; } = p_fin_min;
      public DateTime? Fin_max { get; init; } = p_fin_max;
      public DateTime? Inicio { get; init; } = p_inicio;
      public DateTime? Fin { get; init; } = p_fin;
      /// <summary>
      /// As a decimal, Tiempo keeps base-ten fractions exact: 0.1m + 0.2m equals 0.3m, which double
      /// arithmetic does not give.
      /// </summary>
      public decimal Tiempo { get; init; } = p_tiempo;

      // Datos tarea profunda
      public ActividadTarea Tarea { get; init; } = p_tarea;
      /// <summary>
      /// Grupos_tareas and Grupos_recursos share the ActividadGrupo type, so only the property an
      /// item sits in tells which kind of group it is.
      /// </summary>
      public ActividadGrupo[]? Grupos_tareas { get; init; } = p_grupos_tareas;
      public ActividadGrupo[]? Grupos_recursos { get; init; } = p_grupos_recursos;
      /// <summary>
      /// The init accessor stops the array from being reassigned after construction, but its
      /// elements can still be replaced in place, as in Recursos[0] = other. Deconstruct also hands
      /// out this same array reference.
      /// </summary>
      public ActividadRecurso[]? Recursos { get; init; } = p_recursos;
      /// <summary>
      /// Dependencias and Dependientes use two distinct classes of identical shape. An item cannot
      /// be moved from one array to the other without building a new instance.
      /// </summary>
      public ActividadDependencia[]? Dependencias { get; init; } = p_dependencias;
      public ActividadDependiente[]? Dependientes { get; init; } = p_dependientes;
      public ActividadSubtarea[]? Subtareas { get; init; } = p_subtareas;
      /// <summary>
      /// Any of these arrays may be null, which is a different state from an empty array with
      /// Length 0. Reading code must check for null before enumerating.
      /// </summary>
      public ActividadCarga[]? Cargas { get; init; } = p_cargas;
      public ActividadConsumo[]? Consumos { get; init; } = p_consumos;
      public ActividadProducto[]? Productos { get; init; } = p_productos;

      /// <summary>
      /// The outputs mirror the constructor exactly: 27 values in the same order, 17 for the
      /// activity's own fields and 10 for Tarea and the nine arrays. A call like var (cod, esc,
      /// tar, _, ...) = actividad therefore lines up with new Actividad(cod, esc, tar, ...). Adding
      /// a property means adding a parameter at the same position in both lists, otherwise later
      /// positional values shift.
      /// </summary>
      public void Deconstruct(out string p_cod,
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
                              out ActividadGrupo[]? p_grupos_tareas,
                              out ActividadGrupo[]? p_grupos_recursos,
                              out ActividadRecurso[]? p_recursos,
                              out ActividadDependencia[]? p_dependencias,
                              out ActividadDependiente[]? p_dependientes,
                              out ActividadSubtarea[]? p_subtareas,
                              out ActividadCarga[]? p_cargas,
                              out ActividadConsumo[]? p_consumos,
                              out ActividadProducto[]? p_productos)
      {
         // Each output is a plain read of the matching property, so the method has no side effects
         // and costs nothing beyond the assignments.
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
         // Tarea is a reference type, so the caller receives the same ActividadTarea object held
         // here, not a copy.
         p_tarea = Tarea;
         // Arrays come out by reference as well. A caller that edits an element through this
         // output changes what the Actividad itself exposes.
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
      /// ActividadTarea has the same eleven-member shape as ActividadDependencia and
      /// ActividadDependiente. The three are still separate classes with no shared base, so code
      /// written for one does not accept the others.
      /// </summary>
      public class ActividadTarea(string p_cod,
                                  string p_planificacion_cod,
                                  string p_nombre,
                                  string? p_descripcion,
                                  string? p_imagen,
                                  string? p_categoria_cod,
                                  string? p_categoria_nom,
                                  DateTime p_creacion,
                                  DateTime? p_plazo,
                      			  bool p_subcontratada,
                      			  Dictionary<string, string>? p_datos_extra)
      {
         public string Cod { get; init; } = p_cod;
         public string Planificacion_cod { get; init; } = p_planificacion_cod;
         public string Nombre { get; init; } = p_nombre;
         public string? Descripcion { get; init; } = p_descripcion;
         public string? Imagen { get; init; } = p_imagen;
         public string? Categoria_cod { get; init; } = p_categoria_cod;
         public string? Categoria_nom { get; init; } = p_categoria_nom;
         /// <summary>
         /// Creacion is a non-nullable DateTime while Plazo is nullable. A caller that passes
         /// default for Creacion gets DateTime.MinValue rather than a missing value.
         /// </summary>
         public DateTime Creacion { get; init; } = p_creacion;
         public DateTime? Plazo { get; init; } = p_plazo;
         public bool Subcontratada { get; init; } = p_subcontratada;
         /// <summary>
         /// The dictionary is stored by reference. Init-only stops the property from being
         /// reassigned but not entries from being added or removed, and a null here means there is
         /// no dictionary at all.
         /// </summary>
         public Dictionary<string, string>? Datos_extra { get; init; } = p_datos_extra;

         /// <summary>
         /// The eleven outputs follow the constructor's order. Descripcion, Imagen, Categoria_cod
         /// and Categoria_nom are four adjacent nullable strings, so a misordered deconstruction
         /// compiles while mixing them up.
         /// </summary>
         public void Deconstruct(out string p_cod,
                                 out string p_planificacion_cod,
                                 out string p_nombre,
                                 out string? p_descripcion,
                                 out string? p_imagen,
                                 out string? p_categoria_cod,
                                 out string? p_categoria_nom,
                                 out DateTime p_creacion,
                                 out DateTime? p_plazo,
                                 out bool p_subcontratada,
                                 out Dictionary<string, string>? p_datos_extra)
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
      /// ActividadGrupo keeps the descriptive members of ActividadTarea but lacks Creacion, Plazo
      /// and Subcontratada, leaving eight members.
      /// </summary>
      public class ActividadGrupo(string p_cod,
                                  string p_planificacion_cod,
                                  string p_nombre,
                                  string? p_descripcion,
                                  string? p_imagen,
                                  string? p_categoria_cod,
                                  string? p_categoria_nom,
                      			  Dictionary<string, string>? p_datos_extra)
      {
         public string Cod { get; init; } = p_cod;
         public string Planificacion_cod { get; init; } = p_planificacion_cod;
         public string Nombre { get; init; } = p_nombre;
         public string? Descripcion { get; init; } = p_descripcion;
         public string? Imagen { get; init; } = p_imagen;
         public string? Categoria_cod { get; init; } = p_categoria_cod;
         public string? Categoria_nom { get; init; } = p_categoria_nom;
         /// <summary>
         /// As on the other types, the extra-data dictionary may be null and stays mutable through
         /// any reference handed out.
         /// </summary>
         public Dictionary<string, string>? Datos_extra { get; init; } = p_datos_extra;

         /// <summary>
         /// There are eight outputs in constructor order, ending with the dictionary.
         /// </summary>
         public void Deconstruct(out string p_cod,
                                 out string p_planificacion_cod,
                                 out string p_nombre,
                                 out string? p_descripcion,
                                 out string? p_imagen,
                                 out string? p_categoria_cod,
                                 out string? p_categoria_nom,
                                 out Dictionary<string, string>? p_datos_extra)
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
      /// ActividadRecurso refers back to its task only through the Tarea_cod string, not through an
      /// object reference. Matching it to ActividadTarea.Cod is therefore a string comparison done
      /// by the code that uses it.
      /// </summary>
      public class ActividadRecurso(string p_tarea_cod,
                                    int p_n_recurso,
                                    int p_n_opcion,
                                    string p_tipo,
                                    string p_recurso_cod,
                                    string p_recurso_nom,
                                    decimal p_recurso_por,
                                    string? p_recurso_des,
                                    string? p_recurso_ima,
                                    string? p_categoria_cod,
                                    string? p_categoria_nom)
      {
         public string Tarea_cod { get; init; } = p_tarea_cod;
         /// <summary>
         /// N_recurso and N_opcion are plain ints with no range check, so zero and negative values
         /// are accepted.
         /// </summary>
         public int N_recurso { get; init; } = p_n_recurso;
         public int N_opcion { get; init; } = p_n_opcion;
         public string Tipo { get; init; } = p_tipo;
         public string Recurso_cod { get; init; } = p_recurso_cod;
         public string Recurso_nom { get; init; } = p_recurso_nom;
         /// <summary>
         /// Recurso_por is an unchecked decimal, so any value including negatives is stored as
         /// given.
         /// </summary>
         public decimal Recurso_por { get; init; } = p_recurso_por;
         public string? Recurso_des { get; init; } = p_recurso_des;
         public string? Recurso_ima { get; init; } = p_recurso_ima;
         public string? Categoria_cod { get; init; } = p_categoria_cod;
         public string? Categoria_nom { get; init; } = p_categoria_nom;

         /// <summary>
         /// There are eleven outputs in constructor order. Tipo, Recurso_cod and Recurso_nom are
         /// three adjacent strings that compile in any order.
         /// </summary>
         public void Deconstruct(out string p_tarea_cod,
                                 out int p_n_recurso,
                                 out int p_n_opcion,
                                 out string p_tipo,
                                 out string p_recurso_cod,
                                 out string p_recurso_nom,
                                 out decimal p_recurso_por,
                                 out string? p_recurso_des,
                                 out string? p_recurso_ima,
                                 out string? p_categoria_cod,
                                 out string? p_categoria_nom)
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
      /// ActividadDependencia mirrors ActividadTarea member for member, but it is a distinct type,
      /// so an instance of one cannot be assigned where the other is expected.
      /// </summary>
      public class ActividadDependencia(string p_cod,
                                        string p_planificacion_cod,
                                        string p_nombre,
                                        string? p_descripcion,
                                        string? p_imagen,
                                        string? p_categoria_cod,
                                        string? p_categoria_nom,
                                        DateTime p_creacion,
                                        DateTime? p_plazo,
                                        bool p_subcontratada,
                                        Dictionary<string, string>? p_datos_extra)
      {
         public string Cod { get; init; } = p_cod;
         public string Planificacion_cod { get; init; } = p_planificacion_cod;
         public string Nombre { get; init; } = p_nombre;
         public string? Descripcion { get; init; } = p_descripcion;
         public string? Imagen { get; init; } = p_imagen;
         public string? Categoria_cod { get; init; } = p_categoria_cod;
         public string? Categoria_nom { get; init; } = p_categoria_nom;
         public DateTime Creacion { get; init; } = p_creacion;
         public DateTime? Plazo { get; init; } = p_plazo;
         public bool Subcontratada { get; init; } = p_subcontratada;
         public Dictionary<string, string>? Datos_extra { get; init; } = p_datos_extra;

         /// <summary>
         /// The eleven outputs follow the same order as its constructor and as
         /// ActividadTarea.Deconstruct.
         /// </summary>
         public void Deconstruct(out string p_cod,
                                 out string p_planificacion_cod,
                                 out string p_nombre,
                                 out string? p_descripcion,
                                 out string? p_imagen,
                                 out string? p_categoria_cod,
                                 out string? p_categoria_nom,
                                 out DateTime p_creacion,
                                 out DateTime? p_plazo,
                                 out bool p_subcontratada,
                                 out Dictionary<string, string>? p_datos_extra)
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
      /// ActividadDependiente has the same shape as ActividadDependencia. Only its type and the
      /// Actividad.Dependientes property keep the two lists apart.
      /// </summary>
      public class ActividadDependiente(string p_cod,
                                        string p_planificacion_cod,
                                        string p_nombre,
                                        string? p_descripcion,
                                        string? p_imagen,
                                        string? p_categoria_cod,
                                        string? p_categoria_nom,
                                        DateTime p_creacion,
                                        DateTime? p_plazo,
                                        bool p_subcontratada,
                                        Dictionary<string, string>? p_datos_extra)
      {
         public string Cod { get; init; } = p_cod;
         public string Planificacion_cod { get; init; } = p_planificacion_cod;
         public string Nombre { get; init; } = p_nombre;
         public string? Descripcion { get; init; } = p_descripcion;
         public string? Imagen { get; init; } = p_imagen;
         public string? Categoria_cod { get; init; } = p_categoria_cod;
         public string? Categoria_nom { get; init; } = p_categoria_nom;
         public DateTime Creacion { get; init; } = p_creacion;
         public DateTime? Plazo { get; init; } = p_plazo;
         public bool Subcontratada { get; init; } = p_subcontratada;
         public Dictionary<string, string>? Datos_extra { get; init; } = p_datos_extra;

         /// <summary>
         /// The outputs again follow the constructor order of eleven values.
         /// </summary>
         public void Deconstruct(out string p_cod,
                                 out string p_planificacion_cod,
                                 out string p_nombre,
                                 out string? p_descripcion,
                                 out string? p_imagen,
                                 out string? p_categoria_cod,
                                 out string? p_categoria_nom,
                                 out DateTime p_creacion,
                                 out DateTime? p_plazo,
                                 out bool p_subcontratada,
                                 out Dictionary<string, string>? p_datos_extra)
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
      /// ActividadSubtarea carries the parent task only as the Tarea_cod string, plus its own code,
      /// name, time, an adjustable flag and a type taken from the nested enum.
      /// </summary>
      public class ActividadSubtarea(string p_tarea_cod,
                                     string p_subtarea_cod,
                                     string p_subtarea_nom,
                                     decimal p_tiempo,
                                     bool p_ajustable,
                                     ActividadSubtarea.ActividadSubtareaTipo p_tipo)
      {
         public string Tarea_cod { get; init; } = p_tarea_cod;
         public string Subtarea_cod { get; init; } = p_subtarea_cod;
         public string Subtarea_nom { get; init; } = p_subtarea_nom;
         /// <summary>
         /// Tiempo and Ajustable are stored as given. Nothing here changes Tiempo based on
         /// Ajustable.
         /// </summary>
         public decimal Tiempo { get; init; } = p_tiempo;
         public bool Ajustable { get; init; } = p_ajustable;
         public ActividadSubtareaTipo Tipo { get; init; } = p_tipo;

         /// <summary>
         /// There are six outputs in constructor order, with the enum value last.
         /// </summary>
         public void Deconstruct(out string p_tarea_cod,
                                 out string p_subtarea_cod,
                                 out string p_subtarea_nom,
                                 out decimal p_tiempo,
                                 out bool p_ajustable,
                                 out ActividadSubtareaTipo p_tipo)
         {
            p_tarea_cod = Tarea_cod;
            p_subtarea_cod = Subtarea_cod;
            p_subtarea_nom = Subtarea_nom;
            p_tiempo = Tiempo;
            p_ajustable = Ajustable;
            p_tipo = Tipo;
         }

         /// <summary>
         /// The members have no explicit numbers, so Unica is 0, Inicial is 1 and Diaria is 2. An
         /// unset or default value therefore reads as Unica. Reordering the members changes these
         /// numbers even though the EnumMember text stays the same.
         /// </summary>
         public enum ActividadSubtareaTipo
         {
            /// <summary>
            /// Each EnumMember Value equals its member name, so serializers that honour the
            /// attribute write the same text as the name. Renaming a member while keeping its Value
            /// keeps the serialized form unchanged.
            /// </summary>
            [EnumMember(Value = "Unica")]
            Unica,
            [EnumMember(Value = "Inicial")]
            Inicial,
            [EnumMember(Value = "Diaria")]
            Diaria
         }
      }

      /// <summary>
      /// ActividadCarga is a bare interval with a decimal amount. Nothing checks that Fin is after
      /// Inicio or that Tiempo matches the span, so 08:00 to 10:00 with Tiempo 5 is accepted as
      /// given.
      /// </summary>
      public class ActividadCarga(DateTime p_inicio,
                                  DateTime p_fin,
                                  decimal p_tiempo)
      {
         public DateTime Inicio { get; init; } = p_inicio;
         public DateTime Fin { get; init; } = p_fin;
         public decimal Tiempo { get; init; } = p_tiempo;

         /// <summary>
         /// Three outputs allow var (inicio, fin, tiempo) = carga, in the same order as the
         /// constructor.
         /// </summary>
         public void Deconstruct(out DateTime p_inicio,
                                 out DateTime p_fin,
                                 out decimal p_tiempo)
         {
            p_inicio = Inicio;
            p_fin = Fin;
            p_tiempo = Tiempo;
         }
      }

      /// <summary>
      /// ActividadConsumo and ActividadProducto have identical members. They are separate types, so
      /// an item cannot be moved between Consumos and Productos without building a new object.
      /// </summary>
      public class ActividadConsumo(string p_articulo_cod,
                                    string p_articulo_nom,
                                    string? p_articulo_des,
                                    string? p_articulo_ima,
                                    string p_articulo_uni,
                                    decimal p_cantidad)
      {
         public string Articulo_cod { get; init; } = p_articulo_cod;
         public string Articulo_nom { get; init; } = p_articulo_nom;
         public string? Articulo_des { get; init; } = p_articulo_des;
         public string? Articulo_ima { get; init; } = p_articulo_ima;
         /// <summary>
         /// Articulo_uni is a non-nullable string next to Cantidad. Nothing checks the sign of
         /// Cantidad, so zero and negative amounts are stored unchanged.
         /// </summary>
         public string Articulo_uni { get; init; } = p_articulo_uni;
         public decimal Cantidad { get; init; } = p_cantidad;

         /// <summary>
         /// There are six outputs in constructor order. Articulo_des and Articulo_ima are adjacent
         /// nullable strings that can be swapped silently at call sites.
         /// </summary>
         public void Deconstruct(out string p_articulo_cod,
                                 out string p_articulo_nom,
                                 out string? p_articulo_des,
                                 out string? p_articulo_ima,
                                 out string p_articulo_uni,
                                 out decimal p_cantidad)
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
      /// ActividadProducto repeats the ActividadConsumo shape as a separate type, so it is only
      /// ever used through the Actividad.Productos array.
      /// </summary>
      public class ActividadProducto(string p_articulo_cod,
                                     string p_articulo_nom,
                                     string? p_articulo_des,
                                     string? p_articulo_ima,
                                     string p_articulo_uni,
                                     decimal p_cantidad)
      {
         public string Articulo_cod { get; init; } = p_articulo_cod;
         public string Articulo_nom { get; init; } = p_articulo_nom;
         public string? Articulo_des { get; init; } = p_articulo_des;
         public string? Articulo_ima { get; init; } = p_articulo_ima;
         public string Articulo_uni { get; init; } = p_articulo_uni;
         public decimal Cantidad { get; init; } = p_cantidad;

         /// <summary>
         /// The outputs match the constructor order exactly, ending with Cantidad.
         /// </summary>
         public void Deconstruct(out string p_articulo_cod,
                                 out string p_articulo_nom,
                                 out string? p_articulo_des,
                                 out string? p_articulo_ima,
                                 out string p_articulo_uni,
                                 out decimal p_cantidad)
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
