/*
 * A row in table Series of schema Inventario with state, name, description and code. Its strings
 * default to empty, and nothing in the class sets the dates.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Series", Schema = "Inventario")]
public class Serie
{
    [Key] [Column("id")] public int Id { get; set; }
    
    [Column ("fecha_Creacion" , TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    
    [Column ("fecha_Actualizacion" , TypeName = "timestamp")]
    public DateTime FechaActualizacion { get; set; }
    
    [Column ("estado")]
    public int Estado { get; set; }

    /// <summary>
    /// Only the column type limits Nombre to varchar(50); no StringLength attribute checks it
    /// before saving.
    /// </summary>
    [Column("nombre", TypeName = "varchar(50)")]
    public string Nombre { get; set; } = string.Empty;
    
    [Column("descripcion", TypeName = "varchar(100)")]
    public string Descripcion { get; set; } =string.Empty;
    
    [Column("codigo")]
    public string Codigo { get; set; } = string.Empty;
    
}
