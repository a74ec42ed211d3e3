/*
 * Maps one item row of Inventario.Articulos. Marca, categoria, grupo and serie are held as bare
 * integer ids with no navigation properties. Ventas, Compras, AfectaInventario and Estado are
 * integers that the class doesn't interpret.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Articulos", Schema = "Inventario")]
public class Articulo
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    [Column("marca")]
    public int MarcaId { get; set; }
    [Column("categoria")]
    public int CategoriaId { get; set; }
    [Column("grupo")]
    public int GrupoId { get; set; }
    [Column("serie")]
    public int SerieId { get; set; }
    [Column("ventas")]
    public int Ventas { get; set; }
    [Column("compras")]
    public int Compras { get; set; }
    [Column("afecta_Inventario")]
    public int AfectaInventario { get; set; }
    [Column("estado")]
    public int Estado { get; set; }
    [Column("codigo")]
    public string Codigo { get; set; } = string.Empty;    
    /// <summary>
    /// The TypeName sets this column to varchar(50), and Descripcion and Referencia to
    /// varchar(100). The class checks no length, so an overlong value is only caught by the
    /// database, and Codigo gets no explicit type.
    /// </summary>
    [Column("nombre", TypeName = "varchar(50)")]
    public string Nombre { get; set; } = string.Empty;
    [Column("descripcion", TypeName = "varchar(100)")]    
    public string Descripcion { get; set; } = string.Empty;
    [Column("referencia", TypeName = "varchar(100)")]  
    public string Referencia { get; set; } = string.Empty;
    [Column("fecha_Creacion")]  
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

}
