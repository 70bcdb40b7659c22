/*
 * Declares a single asynchronous operation that takes an activity code, neighbouring activity
 * codes, two flags, four optional date limits and a task description, and returns a fully
 * populated Actividad. The input task uses the interface's own ActividadTarea. The result carries
 * Actividad.ActividadTarea, a wider class that adds a code, a planning code and a category name.
 * Every class here is a plain data holder: a primary constructor feeds init-only properties, and a
 * Deconstruct method hands them back in the same order. Callers can therefore build an object
 * positionally and take it apart the same way. No behaviour lives in these types beyond that.
 */
using Dalrazo.Filtros;
using static Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades.IActividadesAsigna.Actividad;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Actividades;

/// <summary>
/// Implementations receive every scheduling input as a separate parameter rather than as a request
/// object; the task is the only composite argument.
/// </summary>
public interface IActividadesAsigna
{
  /// <summary>
  /// The unqualified ActividadTarea here binds to IActividadesAsigna.ActividadTarea, the input
  /// class. Members of the enclosing interface are found before names imported by the using static
  /// directive, which also brings Actividad.ActividadTarea in by its simple name. Removing or
  /// renaming the outer class would therefore silently switch this parameter to the output shape.
  /// The activity and its task each carry their own Subcontratada flag. Each of the four DateTime?
  /// limits can be omitted on its own.
  /// </summary>
  Task<Actividad> EjecutaAsync(
    string p_actividad_cod, string p_siguiente_cod, string p_previa_cod,
    bool p_subcontratada, bool p_bloqueada,
    DateTime? p_inicio_min, DateTime? p_inicio_max, DateTime? p_fin_min, DateTime? p_fin_max,
    ActividadTarea p_tarea);

  /// <summary>
  /// Describes the task on the input side. It has no Cod, Planificacion_cod or Categoria_nom, so
  /// the only code the caller supplies for the task is its category code.
  /// </summary>
  public class ActividadTarea(string p_nombre, string p_descripcion, string p_imagen, string p_categoria_cod,
    DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
  {
    /// <summary>
    /// Each property is init-only: it takes the constructor argument, an object initializer after
    /// the constructor call can still replace it, and after construction it cannot be reassigned.
    /// </summary>
    public string Nombre { get; init; } = p_nombre;
    public string Descripcion { get; init; } = p_descripcion;
    public string Imagen { get; init; } = p_imagen;
    public string Categoria_cod { get; init; } = p_categoria_cod;
    public DateTime Creacion { get; init; } = p_creacion;
    public DateTime? Plazo { get; init; } = p_plazo;
    public bool Subcontratada { get; init; } = p_subcontratada;    
    /// <summary>
    /// The property is init-only, but the dictionary it points to stays mutable. Entries added or
    /// removed through any other holder of the same reference show up here too.
    /// </summary>
    public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

    /// <summary>
    /// Enables positional deconstruction, e.g. var (nombre, _, _, cat, creacion, plazo, sub, extra)
    /// = tarea; the out parameters follow the constructor's order. Adding a property means updating
    /// the constructor, the property list and this method together.
    /// </summary>
    public void Deconstruct(
      out string p_nombre, out string p_descripcion, out string p_imagen, out string p_categoria_cod,
      out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
    {
      p_nombre = this.Nombre;
      p_descripcion = this.Descripcion;
      p_imagen = this.Imagen;
      p_categoria_cod = this.Categoria_cod;
      p_creacion = this.Creacion;
      p_plazo = this.Plazo;
      p_subcontratada = this.Subcontratada;
      p_datos_extra = this.Datos_extra;
    }
  }

  /// <summary>
  /// Holds the result of the operation: the activity's own codes and flags, its date limits, Inicio
  /// and Fin, a Tiempo, and the related task plus arrays of groups, resources, dependencies,
  /// subtasks, loads, consumptions and products. The task parameter is written as
  /// Actividad.ActividadTarea so it has the same type as the Tarea property, which inside this
  /// class resolves to the nested class.
  /// </summary>
  public class Actividad(
    string p_cod, string p_escenario_cod, string p_tarea_cod, string p_siguiente_cod, string p_previa_cod,
    bool p_subcontratada, bool p_bloqueada,
    bool p_avisos, bool p_avisos_ignorados,
    DateTime? p_plazo, DateTime? p_inicio_min, DateTime? p_inicio_max, DateTime? p_fin_min, DateTime? p_fin_max, DateTime? p_inicio, DateTime? p_fin,
    decimal p_tiempo,
    Actividad.ActividadTarea p_tarea,
    ActividadGrupo[] p_grupos_tareas, ActividadGrupo[] p_grupos_recursos, ActividadRecurso[] p_recursos,
    ActividadDependencia[] p_dependencias, ActividadDependiente[] p_dependientes,
    ActividadSubtarea[] p_subtareas,
    ActividadCarga[] p_cargas,
    ActividadConsumo[] p_consumos, ActividadProducto[] p_productos)
  {
    public string Cod { get; init; } = p_cod;
    public string Escenario_cod { get; init; } = p_escenario_cod;
    public string Tarea_cod { get; init; } = p_tarea_cod;
    public string Siguiente_cod { get; init; } = p_siguiente_cod;
    public string Previa_cod { get; init; } = p_previa_cod;
    public bool Subcontratada { get; init; } = p_subcontratada;
    public bool Bloqueada { get; init; } = p_bloqueada;
    /// <summary>
    /// Avisos and Avisos_ignorados are independent booleans. Nothing in this class keeps
    /// Avisos_ignorados false when Avisos is false.
    /// </summary>
    public bool Avisos { get; init; } = p_avisos;
    public bool Avisos_ignorados { get; init; } = p_avisos_ignorados;
    /// <summary>
    /// Plazo, the four limits, Inicio and Fin are all nullable, so a result can lack any of them.
    /// Check HasValue before reading .Value, which throws InvalidOperationException when no value
    /// is present.
    /// </summary>
    public DateTime? Plazo { get; init; } = p_plazo;
    public DateTime? Inicio_min { get; init; } = p_inicio_min;
    public DateTime? Inicio_max { get; init; } = p_inicio_max;
    public DateTime? Fin_min { get; init; } = p_fin_min;
    public DateTime? Fin_max { get; init; } = p_fin_max;
    public DateTime? Inicio { get; init; } = p_inicio;
    public DateTime? Fin { get; init; } = p_fin;
    public decimal Tiempo { get; init; } = p_tiempo;
    public ActividadTarea Tarea { get; init; } = p_tarea;
    /// <summary>
    /// Arrays are stored as passed. The init-only property prevents swapping the array, but its
    /// elements can still be overwritten in place, and a null argument leaves the property null
    /// rather than empty.
    /// </summary>
    public ActividadGrupo[] Grupos_tareas { get; init; } = p_grupos_tareas;
    public ActividadGrupo[] Grupos_recursos { get; init; } = p_grupos_recursos;
    public ActividadRecurso[] Recursos { get; init; } = p_recursos;
    public ActividadDependencia[] Dependencias { get; init; } = p_dependencias;
    public ActividadDependiente[] Dependientes { get; init; } = p_dependientes;
    public ActividadSubtarea[] Subtareas { get; init; } = p_subtareas;
    public ActividadCarga[] Cargas { get; init; } = p_cargas;
    public ActividadConsumo[] Consumos { get; init; } = p_consumos;
    public ActividadProducto[] Productos { get; init; } = p_productos;

    /// <summary>
    /// Returns twenty-seven out parameters in constructor order. A deconstruction that swaps two
    /// positions of the same type, such as Inicio_min and Inicio_max, still compiles, so keep the
    /// order exactly.
    /// </summary>
    public void Deconstruct(
      out string p_cod, out string p_escenario_cod, out string p_tarea_cod, out string p_siguiente_cod, out string p_previa_cod,
      out bool p_subcontratada, out bool p_bloqueada,
      out bool p_avisos, out bool p_avisos_ignorados,
      out DateTime? p_plazo, out DateTime? p_inicio_min, out DateTime? p_inicio_max, out DateTime? p_fin_min, out DateTime? p_fin_max, out DateTime? p_inicio, out DateTime? p_fin,
      out decimal p_tiempo,
      out ActividadTarea p_tarea,
      out ActividadGrupo[] p_grupos_tareas, out ActividadGrupo[] p_grupos_recursos, out ActividadRecurso[] p_recursos,
      out ActividadDependencia[] p_dependencias, out ActividadDependiente[] p_dependientes,
      out ActividadSubtarea[] p_subtareas,
      out ActividadCarga[] p_cargas,
      out ActividadConsumo[] p_consumos, out ActividadProducto[] p_productos)
    {
      p_cod = Cod;
      p_escenario_cod = Escenario_cod;
      p_tarea_cod = Tarea_cod; p_siguiente_cod = Siguiente_cod; p_previa_cod = Previa_cod;
      p_subcontratada = Subcontratada; p_bloqueada = Bloqueada;
      p_avisos = Avisos; p_avisos_ignorados = Avisos_ignorados;
      p_plazo = Plazo; p_inicio_min = Inicio_min; p_inicio_max = Inicio_max; p_fin_min = Fin_min; p_fin_max = Fin_max; p_inicio = Inicio; p_fin = Fin;
      p_tiempo = Tiempo;
      p_tarea = Tarea;
      p_grupos_tareas = Grupos_tareas; p_grupos_recursos = Grupos_recursos; p_recursos = Recursos;
      p_dependencias = Dependencias; p_dependientes = Dependientes;
      p_subtareas = Subtareas;
      p_cargas = Cargas;
      p_consumos = Consumos; p_productos = Productos;
    }

    /// <summary>
    /// Describes the task on the output side: the fields of IActividadesAsigna.ActividadTarea plus
    /// Cod, Planificacion_cod and Categoria_nom, with Categoria_nom placed after Categoria_cod.
    /// Both classes share a simple name, so an unqualified ActividadTarea means whichever one the
    /// enclosing scope finds first.
    /// </summary>
    public class ActividadTarea(
      string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen,
      string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada,
      Dictionary<string, string> p_datos_extra)
    {
      public string Cod { get; init; } = p_cod;
      public string Planificacion_cod { get; init; } = p_planificacion_cod;
      public string Nombre { get; init; } = p_nombre;
      public string Descripcion { get; init; } = p_descripcion;
      public string Imagen { get; init; } = p_imagen;
      public string Categoria_cod { get; init; } = p_categoria_cod;
      public string Categoria_nom { get; init; } = p_categoria_nom;
      public DateTime Creacion { get; init; } = p_creacion;
      public DateTime? Plazo { get; init; } = p_plazo;
      public bool Subcontratada { get; init; } = p_subcontratada;
      public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

      public void Deconstruct(
        out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen, 
        out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada,
        out Dictionary<string, string> p_datos_extra)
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
    /// Serves both Grupos_tareas and Grupos_recursos. A group has the same fields in either array,
    /// and only the array it sits in tells the two kinds apart.
    /// </summary>
    public class ActividadGrupo(
      string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen,
      string p_categoria_cod, string p_categoria_nom,
      Dictionary<string, string> p_datos_extra)
    {
      public string Cod { get; init; } = p_cod;
      public string Planificacion_cod { get; init; } = p_planificacion_cod;
      public string Nombre { get; init; } = p_nombre;
      public string Descripcion { get; init; } = p_descripcion;
      public string Imagen { get; init; } = p_imagen;
      public string Categoria_cod { get; init; } = p_categoria_cod;
      public string Categoria_nom { get; init; } = p_categoria_nom;
      public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

      public void Deconstruct(
        out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen,
        out string p_categoria_cod, out string p_categoria_nom,
        out Dictionary<string, string> p_datos_extra)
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
    /// Describes one row of Recursos. Each row repeats Tarea_cod, so nothing restricts an array to
    /// a single task code. Nothing here enforces unique N_recurso and N_opcion pairs. Tipo is a
    /// free string, not an enum.
    /// </summary>
    public class ActividadRecurso(
      string p_tarea_cod, int p_n_recurso, int p_n_opcion, string p_tipo,
      string p_recurso_cod, string p_recurso_nom, decimal p_recurso_por, string p_recurso_des, string p_recurso_ima,
      string p_categoria_cod, string p_categoria_nom)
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

      public void Deconstruct(
        out string p_tarea_cod, out int p_n_recurso, out int p_n_opcion, out string p_tipo,
        out string p_recurso_cod, out string p_recurso_nom, out decimal p_recurso_por, out string p_recurso_des, out string p_recurso_ima,
        out string p_categoria_cod, out string p_categoria_nom)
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
    /// ActividadDependencia, ActividadDependiente and Actividad.ActividadTarea have identical
    /// members but are distinct types. Moving an instance from one to another means copying every
    /// property. Only the array it fills, Dependencias or Dependientes, separates the first two.
    /// </summary>
    public class ActividadDependencia(
      string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen,
      string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada,
      Dictionary<string, string> p_datos_extra)
    {
      public string Cod { get; init; } = p_cod;
      public string Planificacion_cod { get; init; } = p_planificacion_cod;
      public string Nombre { get; init; } = p_nombre;
      public string Descripcion { get; init; } = p_descripcion;
      public string Imagen { get; init; } = p_imagen;
      public string Categoria_cod { get; init; } = p_categoria_cod;
      public string Categoria_nom { get; init; } = p_categoria_nom;
      public DateTime Creacion { get; init; } = p_creacion;
      public DateTime? Plazo { get; init; } = p_plazo;
      public bool Subcontratada { get; init; } = p_subcontratada;
      public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

      public void Deconstruct(
        out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen,
        out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada,
        out Dictionary<string, string> p_datos_extra)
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
    /// Has the same members as ActividadDependencia; a change to one class is not carried over to
    /// the other.
    /// </summary>
    public class ActividadDependiente(
      string p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string p_imagen,
      string p_categoria_cod, string p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada,
      Dictionary<string, string> p_datos_extra)
    {
      public string Cod { get; init; } = p_cod;
      public string Planificacion_cod { get; init; } = p_planificacion_cod;
      public string Nombre { get; init; } = p_nombre;
      public string Descripcion { get; init; } = p_descripcion;
      public string Imagen { get; init; } = p_imagen;
      public string Categoria_cod { get; init; } = p_categoria_cod;
      public string Categoria_nom { get; init; } = p_categoria_nom;
      public DateTime Creacion { get; init; } = p_creacion;
      public DateTime? Plazo { get; init; } = p_plazo;
      public bool Subcontratada { get; init; } = p_subcontratada;
      public Dictionary<string, string> Datos_extra { get; init; } = p_datos_extra;

      public void Deconstruct(
        out string p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string p_imagen,
        out string p_categoria_cod, out string p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada,
        out Dictionary<string, string> p_datos_extra)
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
    /// Tiempo here is a decimal like Actividad.Tiempo, but nothing in these types relates the
    /// subtask times to the activity's own value.
    /// </summary>
    public class ActividadSubtarea(
      string p_tarea_cod, string p_subtarea_cod, string p_subtarea_nom, decimal p_tiempo, bool p_ajustable, ActividadSubtarea.ActividadSubtareaTipo p_tipo)
    {
      public string Tarea_cod { get; init; } = p_tarea_cod;
      public string Subtarea_cod { get; init; } = p_subtarea_cod;
      public string Subtarea_nom { get; init; } = p_subtarea_nom;
      public decimal Tiempo { get; init; } = p_tiempo;
      public bool Ajustable { get; init; } = p_ajustable;
      public ActividadSubtareaTipo Tipo { get; init; } = p_tipo;

      public void Deconstruct(out string p_tarea_cod, out string p_subtarea_cod, out string p_subtarea_nom, out decimal p_tiempo, out bool p_ajustable, out ActividadSubtareaTipo p_tipo)
      {
        p_tarea_cod = Tarea_cod;
        p_subtarea_cod = Subtarea_cod;
        p_subtarea_nom = Subtarea_nom;
        p_tiempo = Tiempo;
        p_ajustable = Ajustable;
        p_tipo = Tipo;
      }

      /// <summary>
      /// Members take the values 0, 1 and 2 in declaration order. Reordering or inserting a member
      /// changes any integer serialization. Serializers that honour EnumMemberAttribute write the
      /// Value string instead, which here equals each member name.
      /// </summary>
      public enum ActividadSubtareaTipo
      {
        [System.Runtime.Serialization.EnumMember(Value = "Unica")]
        Unica,
        [System.Runtime.Serialization.EnumMember(Value = "Inicial")]
        Inicial,
        [System.Runtime.Serialization.EnumMember(Value = "Diaria")]
        Diaria
      }
    }

    /// <summary>
    /// Has the same three fields as IActividadesCargasDameLista.Carga but is a separate type, and
    /// no conversion between them exists here. Inicio and Fin are non-nullable, unlike the
    /// activity's own, so every load has both ends.
    /// </summary>
    public class ActividadCarga(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
    {
      public DateTime Inicio { get; init; } = p_inicio;
      public DateTime Fin { get; init; } = p_fin;
      public decimal Tiempo { get; init; } = p_tiempo;

      public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
      {
        p_inicio = Inicio;
        p_fin = Fin;
        p_tiempo = Tiempo;
      }
    }

    /// <summary>
    /// Cantidad is a decimal paired with the free-text unit Articulo_uni. No sign check exists, so
    /// zero or negative quantities pass through.
    /// </summary>
    public class ActividadConsumo(
      string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni,
      decimal p_cantidad)
    {
      public string Articulo_cod { get; init; } = p_articulo_cod;
      public string Articulo_nom { get; init; } = p_articulo_nom;
      public string Articulo_des { get; init; } = p_articulo_des;
      public string Articulo_ima { get; init; } = p_articulo_ima;
      public string Articulo_uni { get; init; } = p_articulo_uni;
      public decimal Cantidad { get; init; } = p_cantidad;

      public void Deconstruct(
        out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima,
        out string p_articulo_uni, out decimal p_cantidad)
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
    /// Matches ActividadConsumo field for field, with the same Deconstruct signature. Only the type
    /// and the Productos array distinguish a product from a consumption.
    /// </summary>
    public class ActividadProducto(
      string p_articulo_cod, string p_articulo_nom, string p_articulo_des, string p_articulo_ima, string p_articulo_uni,
      decimal p_cantidad)
    {
      public string Articulo_cod { get; init; } = p_articulo_cod;
      public string Articulo_nom { get; init; } = p_articulo_nom;
      public string Articulo_des { get; init; } = p_articulo_des;
      public string Articulo_ima { get; init; } = p_articulo_ima;
      public string Articulo_uni { get; init; } = p_articulo_uni;
      public decimal Cantidad { get; init; } = p_cantidad;

      public void Deconstruct(
        out string p_articulo_cod, out string p_articulo_nom, out string p_articulo_des, out string p_articulo_ima,
        out string p_articulo_uni, out decimal p_cantidad)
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
