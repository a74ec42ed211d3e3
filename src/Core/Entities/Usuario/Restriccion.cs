/*
 * Maps a per-user restriction of Usuario.Restricciones, tied to a user by the integer UsuarioId
 * with no navigation; both dates default to the local DateTime.Now at construction.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Usuario;

[Table("Restricciones", Schema = "Usuario")]
public class Restriccion
{
    [Key]
    [Column("id")]
    public int Id { get; set; }   
    [Column("usuario")]
    public int UsuarioId { get; set; }
    [Column("estado")]
    public int Estado { get; set; }
    [Column("nombre")]
    public string Nombre { get; set; } = string.Empty;
    [Column("descripcion")]
    public string Descripcion { get; set; } = string.Empty;
    [Column("fecha_Creacion")]    
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

}
