/*
 * A unit row tied to an article id in Unidades of schema Inventario, with a decimal Factor. Both
 * constructors stamp the creation and update dates with local time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;


    [Table("Unidades", Schema = "Inventario")]
    public class Unidad
    {
        [Key] [Column("id")] public int Id { get; set; }

        [Column("articulo")]
        public int Articulo { get; set; }

        [Column("nombre")]
        public string Nombre { get; set; }

        [Column("descripcion")]
        public string Descripcion { get; set; }


        /// <summary>
        /// No column type is given for Factor, so its precision and scale come from the provider's
        /// default decimal mapping.
        /// </summary>
        [Column("factor")]
        public decimal Factor { get; set; }

        [Column("fecha_Creacion")]
        public DateTime FechaCreacion { get; set; }

        [Column("fecha_Actualizacion")]
        public DateTime FechaActualizacion { get; set; }

        [Column("estado")]
        public int Estado { get; set; }

        /// <summary>
        /// Only the two dates are set here; the strings stay null and the numbers stay zero.
        /// </summary>
        public Unidad()
        {
            FechaCreacion = DateTime.Now;
            FechaActualizacion = DateTime.Now;
        }

        /// <summary>
        /// Copies each argument onto its property and stamps both dates, while Id stays 0 until
        /// something assigns it.
        /// </summary>
        public Unidad(int articulo, string nombre, string descripcion, decimal factor,  int estado)
        {
            Articulo = articulo;
            Nombre = nombre;
            Descripcion = descripcion;
            Factor = factor;
            FechaCreacion = DateTime.Now;
            FechaActualizacion = DateTime.Now;
            Estado = estado;
        }
    }
