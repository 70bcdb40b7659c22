/*
 * Declares creation of a resource under a planning code, returning the created Recurso with fields
 * the input does not contain, such as its Cod, Categoria_nom, the dates, Tiempo, Grupos and
 * Capacidades. The caller never supplies a resource code or a category name; both arrive only in
 * the result. The nested classes repeat the shapes of the other resource interfaces as separate
 * types, each with a positional constructor and a matching Deconstruct.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

public interface IRecursosCrea
{
    /// <summary>
    /// p_planificacion_cod picks the owning plan; the returned Recurso.Cod is this call's only
    /// output that names the new resource.
    /// </summary>
    Task<Recurso> EjecutaAsync(
        string p_planificacion_cod,
        string p_nombre,
        string p_descripcion,
        string p_imagen,
        string p_categoria_cod,
        Dictionary<string, string> p_datos_extra
    );

    /// <summary>
    /// Its own type, not interchangeable with the other interfaces' Recurso classes even though the
    /// members match one for one.
    /// </summary>
    public class Recurso
    {
        public string Cod { get; init; }
        public string Planificacion_cod { get; init; }
        public string Nombre { get; init; }
        public string Descripcion { get; init; }
        public string Imagen { get; init; }
        public string Categoria_cod { get; init; }
        public string Categoria_nom { get; init; }
        /// <summary>
        /// Nullable, so a resource returned from creation may have no start or end yet.
        /// </summary>
        public DateTime? Inicio { get; init; }
        public DateTime? Fin { get; init; }
        public decimal Tiempo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }
        public RecursoGrupo[] Grupos { get; init; }
        public RecursoCapacidad[] Capacidades { get; init; }

        /// <summary>
        /// Plain positional assignment; arrays and the dictionary are referenced, not cloned, so
        /// whoever builds this object must not keep mutating them if the result should stay stable.
        /// </summary>
        public Recurso(
            string p_cod,
            string p_planificacion_cod,
            string p_nombre,
            string p_descripcion,
            string p_imagen,
            string p_categoria_cod,
            string p_categoria_nom,
            DateTime? p_inicio,
            DateTime? p_fin,
            decimal p_tiempo,
            Dictionary<string, string> p_datos_extra,
            RecursoGrupo[] p_grupos,
            RecursoCapacidad[] p_capacidades
        )
        {
            Cod = p_cod;
            Planificacion_cod = p_planificacion_cod;
            Nombre = p_nombre;
            Descripcion = p_descripcion;
            Imagen = p_imagen;
            Categoria_cod = p_categoria_cod;
            Categoria_nom = p_categoria_nom;
            Inicio = p_inicio;
            Fin = p_fin;
            Tiempo = p_tiempo;
            Datos_extra = p_datos_extra;
            Grupos = p_grupos;
            Capacidades = p_capacidades;
        }

        /// <summary>
        /// Thirteen out values in exactly the constructor's order, so var (cod, plan, nombre, ...)
        /// = recurso lines up with the constructor arguments.
        /// </summary>
        public void Deconstruct(
            out string p_cod,
            out string p_planificacion_cod,
            out string p_nombre,
            out string p_descripcion,
            out string p_imagen,
            out string p_categoria_cod,
            out string p_categoria_nom,
            out DateTime? p_inicio,
            out DateTime? p_fin,
            out decimal p_tiempo,
            out Dictionary<string, string> p_datos_extra,
            out RecursoGrupo[] p_grupos,
            out RecursoCapacidad[] p_capacidades
        )
        {
            p_cod = Cod;
            p_planificacion_cod = Planificacion_cod;
            p_nombre = Nombre;
            p_descripcion = Descripcion;
            p_imagen = Imagen;
            p_categoria_cod = Categoria_cod;
            p_categoria_nom = Categoria_nom;
            p_inicio = Inicio;
            p_fin = Fin;
            p_tiempo = Tiempo;
            p_datos_extra = Datos_extra;
            p_grupos = Grupos;
            p_capacidades = Capacidades;
        }

        /// <summary>
        /// Per-group summary inside the result, keyed by Cod and carrying its own category and
        /// extra data.
        /// </summary>
        public class RecursoGrupo
        {
            public string Cod { get; init; }
            public string Planificacion_cod { get; init; }
            public string Nombre { get; init; }
            public string Descripcion { get; init; }
            public string Imagen { get; init; }
            public string Categoria_cod { get; init; }
            public string Categoria_nom { get; init; }
            /// <summary>
            /// Free-form string pairs, stored by reference like the parent's Datos_extra.
            /// </summary>
            public Dictionary<string, string> Datos_extra { get; init; }

            public RecursoGrupo(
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
        /// One capacity window with non-nullable dates and a decimal Tiempo.
        /// </summary>
        public class RecursoCapacidad
        {
            public DateTime Inicio { get; init; }
            public DateTime Fin { get; init; }
            public decimal Tiempo { get; init; }

            /// <summary>
            /// Every field here is a value type, so the window is fully fixed once built.
            /// </summary>
            public RecursoCapacidad(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
            {
                Inicio = p_inicio;
                Fin = p_fin;
                Tiempo = p_tiempo;
            }

            /// <summary>
            /// Returns the three fields in constructor order.
            /// </summary>
            public void Deconstruct(out DateTime p_inicio, out DateTime p_fin, out decimal p_tiempo)
            {
                p_inicio = Inicio;
                p_fin = Fin;
                p_tiempo = Tiempo;
            }
        }
    }
}
