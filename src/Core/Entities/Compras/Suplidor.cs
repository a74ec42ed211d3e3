/*
 * Maps a supplier row in table Suplidores of schema Compras using data annotations for explicit
 * column names and some column types. Its string properties start as empty rather than null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Compras;

[Table("Suplidores", Schema = "Compras")]
public class Suplidor
{
    [Key] [Column("id")] public int Id { get; set; }
    
    /// <summary>
    /// The property TipoId maps to column tipo. No navigation is declared, so EF treats it as a
    /// plain int.
    /// </summary>
    [Column("tipo")]
    public int TipoId { get; set; }
    
    [Column("fecha_Creacion", TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    
    [Column("fecha_Actualizacion", TypeName = "timestamp")]
    public DateTime FechaActualizacion { get; set; }
    
    [Column("estado")]
    public int Estado { get; set; }

    [Column("nombre")]
    public string Nombre { get; set; }= string.Empty;
    
    /// <summary>
    /// RNC is the only string here with an explicit varchar(100) type; the other strings take the
    /// provider's default string type.
    /// </summary>
    [Column("rnc", TypeName = "varchar(100)")]
    public string RNC { get; set; } = string.Empty;
    
    [Column("telefono")]
    public string Telefono { get; set; } = string.Empty;
    
    [Column("contacto")]
    public string Contacto { get; set; } = string.Empty;

    [Column("email")]
    public string Email { get; set; } = string.Empty;
    
    [Column("direccion")]
    public string Direccion { get; set; } = string.Empty;
    
    [Column("ciudad")]
    public string Ciudad { get; set; } = string.Empty;
    
}
