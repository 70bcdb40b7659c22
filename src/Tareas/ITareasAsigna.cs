/*
 * Declares the contract that assigns new field values to an existing task, chosen by p_tarea_cod,
 * and returns the resulting Tarea. The call takes the editable fields but not the planning code or
 * the category name. The returned Tarea is an immutable carrier that is filled through its
 * constructor and can be unpacked with Deconstruct in the same order.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasAsigna
{
    /// <summary>
    /// The result carries Planificacion_cod and Categoria_nom, which are not among these arguments,
    /// so an implementation has to obtain them itself; p_imagen, p_categoria_cod and p_plazo accept
    /// null.
    /// </summary>
    Task<Tarea> EjecutaAsync(string p_tarea_cod, string p_nombre, string p_descripcion, string? p_imagen, string? p_categoria_cod, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra);

    public class Tarea
    {
        /// <summary>
        /// Cod is nullable even though the call is made with a task code.
        /// </summary>
        public string? Cod                { get; init; }
        public string  Planificacion_cod     { get; init; }
        public string  Nombre                { get; init; }
        public string  Descripcion           { get; init; }
        public string? Imagen                { get; init; }
        public string? Categoria_cod          { get; init; }
        public string? Categoria_nom          { get; init; }
        public DateTime Creacion              { get; init; }
        public DateTime? Plazo                { get; init; }
        public bool     Subcontratada         { get; init; }
        /// <summary>
        /// The constructor stores the caller's dictionary reference without copying it.
        /// </summary>
        public Dictionary<string, string> Datos_extra { get; init; }

        public Tarea(string? p_cod, string p_planificacion_cod, string p_nombre, string p_descripcion, string? p_imagen, string? p_categoria_cod, string? p_categoria_nom, DateTime p_creacion, DateTime? p_plazo, bool p_subcontratada, Dictionary<string, string> p_datos_extra)
        {
            Cod                 = p_cod;
            Planificacion_cod   = p_planificacion_cod;
            Nombre              = p_nombre;
            Descripcion         = p_descripcion;
            Imagen              = p_imagen;
            Categoria_cod       = p_categoria_cod;
            Categoria_nom       = p_categoria_nom;
            Creacion            = p_creacion;
            Plazo               = p_plazo;
            Subcontratada       = p_subcontratada;
            Datos_extra         = p_datos_extra;
        }

        /// <summary>
        /// Out parameters follow the constructor order exactly, so positional deconstruction and
        /// construction line up.
        /// </summary>
        public void Deconstruct(out string? p_cod, out string p_planificacion_cod, out string p_nombre, out string p_descripcion, out string? p_imagen, out string? p_categoria_cod, out string? p_categoria_nom, out DateTime p_creacion, out DateTime? p_plazo, out bool p_subcontratada, out Dictionary<string, string> p_datos_extra)
        {
            p_cod               = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre            = Nombre;
            p_descripcion       = Descripcion;
            p_imagen            = Imagen;
            p_categoria_cod     = Categoria_cod;
            p_categoria_nom     = Categoria_nom;
            p_creacion          = Creacion;
            p_plazo             = Plazo;
            p_subcontratada     = Subcontratada;
            p_datos_extra       = Datos_extra;
        }
    }
}
