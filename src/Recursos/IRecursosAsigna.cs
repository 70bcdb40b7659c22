/*
 * Declares an operation keyed by an existing resource code that takes that resource's descriptive
 * fields and returns a full Recurso. The caller supplies name, description, image, category code
 * and extra data, and awaits one result. The result carries fields the input lacks, such as
 * Planificacion_cod, Categoria_nom, the dates, Tiempo, Grupos and Capacidades, which come from the
 * implementation's side. The nested classes mirror the other resource interfaces but are distinct
 * types.
 */
namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Recursos;

public interface IRecursosAsigna
{
    /// <summary>
    /// Only a category code goes in and Categoria_nom appears only in the result; no plan code is
    /// passed, so p_recurso_cod alone identifies the resource.
    /// </summary>
    Task<Recurso> EjecutaAsync(
        string p_recurso_cod,
        string p_nombre,
        string p_descripcion,
        string p_imagen,
        string p_categoria_cod,
        Dictionary<string, string> p_datos_extra
    );

    /// <summary>
    /// Distinct from the Recurso types of IRecursosCrea and IGruposRecursosDameLista despite the
    /// identical shape, so a value of one cannot be passed where another is expected without
    /// copying.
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
        /// Nullable bounds: a resource may come back without a start or end date, unlike its
        /// capacity windows.
        /// </summary>
        public DateTime? Inicio { get; init; }
        public DateTime? Fin { get; init; }
        public decimal Tiempo { get; init; }
        public Dictionary<string, string> Datos_extra { get; init; }
        public RecursoGrupo[] Grupos { get; init; }
        public RecursoCapacidad[] Capacidades { get; init; }

        /// <summary>
        /// Stores every argument as given; the Datos_extra dictionary and the Grupos and
        /// Capacidades arrays are shared with the caller, so init-only protects the property slots
        /// but not their contents.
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
        /// Emits the 13 values in the constructor's order, which keeps positional deconstruction
        /// and construction interchangeable; reordering either side breaks callers that deconstruct
        /// positionally.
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
        /// Describes one group the resource belongs to, with the same identity and category fields
        /// as a resource but no dates or time.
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
        /// A single availability window attached to the resource.
        /// </summary>
        public class RecursoCapacidad
        {
            public DateTime Inicio { get; init; }
            public DateTime Fin { get; init; }
            public decimal Tiempo { get; init; }

            /// <summary>
            /// DateTime and decimal are value types, so unlike Recurso this object holds its own
            /// copies and cannot change after construction.
            /// </summary>
            public RecursoCapacidad(DateTime p_inicio, DateTime p_fin, decimal p_tiempo)
            {
                Inicio = p_inicio;
                Fin = p_fin;
                Tiempo = p_tiempo;
            }

            /// <summary>
            /// Gives back Inicio, Fin and Tiempo in constructor order for positional
            /// deconstruction.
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
