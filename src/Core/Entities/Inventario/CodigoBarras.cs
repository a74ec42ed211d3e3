/*
 * A barcode row in Codigo_Barras of schema Inventario. It links a barcode string to an article and
 * a unit by plain integer ids, with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Codigo_Barras", Schema = "Inventario")]
public class CodigoBarras
{
    [Key] [Column("id")] public int Id { get; set; }
    
    [Column("articulo")]
    public int ArticuloId { get; set; }
    
    [Column("unidad")]
    public int Unidad { get; set; }
    
    [Column("fecha_Creacion" , TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    
    [Column("fecha_Actualizacion" , TypeName = "timestamp")]
    public DateTime FechaActualizacion { get; set; }
    
    [Column ("estado")]
    public int Estado { get; set; }

    /// <summary>
    /// The property Codigo maps to column barCode, and its string starts as empty rather than null.
    /// </summary>
    [Column("barCode")]
    public string Codigo { get; set; } = string.Empty;
        
}
