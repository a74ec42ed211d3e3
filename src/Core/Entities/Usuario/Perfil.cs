/*
 * Maps a profile of Usuario.Perfiles together with its Permiso rows. Permisos starts as an empty
 * list, not null, and because it is virtual it can be replaced by a lazy-loading proxy when one is
 * configured.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Usuario;


[Table("Perfiles", Schema = "Usuario")]
public class Perfil
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    /// <summary>
    /// The property is spelled lowercase estado, unlike Estado on the other entities, and code must
    /// use it as spelled.
    /// </summary>
    [Column("estado")]
    public int estado { get; set; }
    [Column("fecha_Creacion")]
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("nombre")]
    public string Nombre { get; set; } = string.Empty;
    [Column("descripcion")]
    public string Descripcion { get; set; } = string.Empty;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

    //Propiedades que estaran presenten obligatoriamente.
    public virtual List<Permiso> Permisos { get; set; } = new List<Permiso>();
}
