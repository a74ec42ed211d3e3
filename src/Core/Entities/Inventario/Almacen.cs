/*
 * Maps one warehouse row of Inventario.Almacenes; Ubicacion, Tipo and Estado are plain integer
 * codes that the class doesn't interpret.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Almacenes", Schema = "Inventario")]
public class Almacen
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    [Column("ubicacion")]
    public int Ubicacion { get; set; }
    [Column("tipo")]
    public int Tipo { get; set; }    
    [Column("estado")]
    public int Estado { get; set; }
    [Column("nombre")]
    public string Nombre { get; set; }= string.Empty;
    [Column("descripcion")]
    public string Descripcion { get; set; } = string.Empty;
    /// <summary>
    /// Both dates default to the local DateTime.Now when the object is built, so a new instance
    /// carries its creation moment until a save or load overwrites them.
    /// </summary>
    [Column("fecha_Creacion")]
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

}
