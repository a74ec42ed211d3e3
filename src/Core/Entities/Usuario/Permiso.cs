/*
 * Maps a permission of Usuario.Permisos tied to one profile through PerfilId. The Perfil
 * navigation starts as a fresh empty Perfil rather than null. On a new Permiso it therefore never
 * reads null, but it doesn't reflect PerfilId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Usuario;

[Table("Permisos", Schema = "Usuario")]
public class Permiso
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    [Column("perfil")]
    public int PerfilId { get; set; }   
    [Column("estado")]
    public int Estado { get; set; }
    [Column("nombre")]
    public string Nombre { get; set; }= string.Empty;
    [Column("descripcion")]
    public string Descripcion { get; set; }= string.Empty;
    [Column("fecha_Creacion")]    
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;
    //Propiedades que estaran presenten obligatoriamente.
    public virtual Perfil Perfil { get; set; } = new Perfil();

}
