/*
 * Maps a row of Inventario.Almacenes_Usuarios that links a warehouse id to a user id, along with
 * the id of the user who made the assignment. All three are plain integers with no navigation
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Almacenes_Usuarios", Schema = "Inventario")]
public class AlmacenesUsuarios
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    [Column("almacen")]
    public int Almacen { get; set; }
    [Column("usuario")]
    public int Usuario { get; set; }
    [Column("usuario_Asigna")]
    public int UsuarioAsigna { get; set; }    
    [Column("estado")]
    public int Estado { get; set; }
    /// <summary>
    /// PorDefecto is a string column, not a bool, and defaults to empty; the class sets no rule for
    /// its values.
    /// </summary>
    [Column("por_Defecto")]
    public string PorDefecto { get; set; } = string.Empty;    
    [Column("fecha_Creacion")]
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

}
