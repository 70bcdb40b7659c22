/*
 * Declares the contract that fetches a single task by its code and returns it as a Tarea record.
 * Tarea is an immutable carrier: the constructor sets every init property, and Deconstruct returns
 * them in the same order, so a caller can unpack all eleven fields in one statement.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Tareas;

public interface ITareasDameFicha
{
    /// <summary>
    /// The method takes only the task code, with no filtering or paging, and its return type is one
    /// Tarea rather than an array.
    /// </summary>
    Task<Tarea> EjecutaAsync(string p_tarea_cod);

    public class Tarea
    {
        public string? Cod                { get; init; }
        public string  Planificacion_cod     { get; init; }
        public string  Nombre                { get; init; }
        public string  Descripcion           { get; init; }
        public string? Imagen                { get; init; }
        public string? Categoria_cod          { get; init; }
        /// <summary>
        /// Categoria_nom sits next to Categoria_cod, so the record carries the category's name as
        /// well as its code; both may be null.
        /// </summary>
        public string? Categoria_nom          { get; init; }
        public DateTime Creacion              { get; init; }
        public DateTime? Plazo                { get; init; }
        public bool     Subcontratada         { get; init; }
        /// <summary>
        /// This is the same dictionary instance that was passed to the constructor.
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
        /// The eleven out parameters mirror the constructor's order and nullability.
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
