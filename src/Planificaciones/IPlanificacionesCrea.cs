/*
 * Declares the asynchronous contract that creates a plan for a company from a name, a start and
 * end date and a set of filters, and returns the resulting Planificacion. The input Filtro and
 * Valor types and the result's nested types are declared inside this interface. They are therefore
 * distinct from same-named types in the other Planificaciones interfaces, and values have to be
 * mapped between them rather than passed. Each holder assigns its constructor arguments to
 * init-only properties and returns them through a Deconstruct in the same order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Dalrazo.Planner.Api.CasosDeUso.Abstracciones.Planificaciones;

public interface IPlanificacionesCrea
{
    /// <summary>
    /// Receives p_empresa_cod rather than a plan code. The non-nullable annotation on p_filtros is
    /// a compile-time hint only; nothing at run time here stops a null array from arriving.
    /// </summary>
    Task<Planificacion> EjecutaAsync(
        string           p_empresa_cod             ,
        String             p_nombre           ,
        DateOnly         p_inicio                  ,
        DateOnly         p_fin                     ,
        Filtro[]         p_filtros          );

    /// <summary>
    /// Input filter that pairs a code with optional value rows. Filtro.Valor in the constructor
    /// resolves to the nested Valor below.
    /// </summary>
    public class Filtro(
        String  p_filtro_cod,
        Filtro.Valor[]? p_valores)
    {
        public String   Filtro_cod  { get; init; } = p_filtro_cod;
        public Filtro.Valor[]? Valores { get; init; } = p_valores;

        public void Deconstruct(
            out String   p_filtro_cod,
            out Filtro.Valor[]? p_valores)
        {
            p_filtro_cod = Filtro_cod;
            p_valores    = Valores;
        }

        /// <summary>
        /// Campos is a positional row of Object values whose meaning depends on index and runtime
        /// type. For example, new Valor(new object[] { 5, "x" }) holds a boxed int at index 0 and a
        /// string at index 1.
        /// </summary>
        public class Valor(
            Object[] p_campos)
        {
            public Object[] Campos { get; init; } = p_campos;

            public void Deconstruct(
                out Object[] p_campos)
            {
                p_campos = Campos;
            }
        }
    }

    /// <summary>
    /// Holds the created plan and is built positionally from thirteen arguments. Six of them are
    /// String, so the compiler cannot catch two string arguments passed in the wrong slots.
    /// </summary>
    public class Planificacion(
        String               p_cod              ,
        String               p_empresa_cod      ,
        String               p_configuracion_cod,
        String               p_configuracion_nom,
        String               p_nombre           ,
        int                p_cantidad_tareas  ,
        DateOnly           p_inicio                  ,
        DateOnly           p_fin                     ,
        DateTime?          p_cargada                 ,
        DateTime?          p_aplicada                ,
        String               p_escenario_cod     ,   
        Planificacion.PlanificacionEstado p_estado           ,
        Planificacion.Filtro[]?
                           p_filtros          )
    {
        public String   Cod               { get; init; }                = p_cod                       ;
        public String   Empresa_cod       { get; init; }                = p_empresa_cod               ;
        public String   Configuracion_cod { get; init; }                = p_configuracion_cod         ;
        public String   Configuracion_nom { get; init; }                = p_configuracion_nom         ;
        public String   Nombre            { get; init; }                = p_nombre                    ;
        public int    Cantidad_tareas   { get; init; }                = p_cantidad_tareas           ;
        public DateOnly Inicio            { get; init; }                = p_inicio                    ;
        public DateOnly Fin               { get; init; }                = p_fin                       ;
        /// <summary>
        /// Nullable timestamps: null means no value was set, which is distinct from
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Cargada           { get; init; }                = p_cargada                   ;
        public DateTime? Aplicada          { get; init; }                = p_aplicada                  ;
        public String   Escenario_cod       { get; init; }                = p_escenario_cod              ;
        public Planificacion.PlanificacionEstado
                     Estado            { get; init; }                = p_estado                    ;
        public Planificacion.Filtro[]? Filtros          { get; init; }                = p_filtros                   ;

        /// <summary>
        /// The Deconstruct outputs match the constructor order one to one, so var (cod, empresa,
        /// ...) = p reads each value from the same position it was passed in.
        /// </summary>
        public void Deconstruct(
            out String   p_cod              ,
            out String   p_empresa_cod      ,
            out String   p_configuracion_cod,
            out String   p_configuracion_nom,
            out String   p_nombre           ,
            out int    p_cantidad_tareas  ,
            out DateOnly p_inicio                  ,
            out DateOnly p_fin                     ,
            out DateTime? p_cargada                 ,
            out DateTime? p_aplicada                ,
            out String   p_escenario_cod     ,
            out Planificacion.PlanificacionEstado p_estado           ,
            out Planificacion.Filtro[]? p_filtros          )
        {
            p_cod               = Cod              ;
            p_empresa_cod       = Empresa_cod      ;
            p_configuracion_cod = Configuracion_cod;
            p_configuracion_nom = Configuracion_nom;
            p_nombre            = Nombre           ;
            p_cantidad_tareas   = Cantidad_tareas  ;
            p_inicio            = Inicio           ;
            p_fin               = Fin              ;
            p_cargada           = Cargada          ;
            p_aplicada          = Aplicada         ;
            p_escenario_cod      = Escenario_cod     ;
            p_estado            = Estado           ;
            p_filtros           = Filtros          ;
        }

        /// <summary>
        /// Declaration order fixes the underlying values: Cargando 0, SinAplicar 1, Aplicando 2,
        /// Aplicada 3. The EnumMember strings repeat the member names, so the name-based and
        /// attribute-based text forms agree.
        /// </summary>
        public enum PlanificacionEstado
        {
            [System.Runtime.Serialization.EnumMember(Value = "Cargando")]
            Cargando,
            [System.Runtime.Serialization.EnumMember(Value = "SinAplicar")]
            SinAplicar,
            [System.Runtime.Serialization.EnumMember(Value = "Aplicando")]
            Aplicando,
            [System.Runtime.Serialization.EnumMember(Value = "Aplicada")]
            Aplicada
        }

        /// <summary>
        /// Output counterpart of the input Filtro above. Here Valor.Campos is nullable, so a result
        /// row can carry no field array at all.
        /// </summary>
        public class Filtro(
            String  p_filtro_cod,
            Filtro.Valor[]? p_valores)
        {
            public String   Filtro_cod  { get; init; } = p_filtro_cod;
            public Filtro.Valor[]? Valores { get; init; } = p_valores;

            public void Deconstruct(
                out String   p_filtro_cod,
                out Filtro.Valor[]? p_valores)
            {
                p_filtro_cod = Filtro_cod;
                p_valores    = Valores;
            }

            public class Valor(
                Object[]? p_campos)
            {
                public Object[]? Campos { get; init; } = p_campos;

                public void Deconstruct(
                    out Object[]? p_campos)
                {
                    p_campos = Campos;
                }
            }
        }
    }
}
