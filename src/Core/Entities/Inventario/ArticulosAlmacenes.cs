/*
 * Maps the stock of one item in one warehouse, keyed by its own row id, with Almacen and Articulo
 * held as integer ids rather than navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Articulos_Almacenes", Schema = "Inventario")]
public class ArticulosAlmacenes
{
    [Key]
    [Column("id")]
    public int Id { get; set; }
    [Column("almacen")]
    public int Almacen { get; set; }
    [Column("articulo")]
    public int Articulo { get; set; }
    /// <summary>
    /// Existencia, ExistenciaAnterior, Comprometido and the stock limits are independent integers.
    /// Nothing here keeps StockMinimo at or below StockMaximo, or keeps any count non-negative.
    /// </summary>
    [Column("existencia")]
    public int Existencia { get; set; }
    [Column("existencia_Anterior")]
    public int ExistenciaAnterior { get; set; }
    [Column("comprometido")]
    public int Comprometido { get; set; }   
    [Column("stock_Maximo")]
    public int StockMaximo { get; set; }
    [Column("stock_Minimo")]
    public int StockMinimo { get; set; }
    [Column("ubicacion")]
    public int Ubicacion { get; set; }
    [Column("estado")]
    public int Estado { get; set; }
    [Column("fecha_Creacion")]    
    public DateTime Fecha { get; set; } = DateTime.Now;
    [Column("fecha_Actualizacion")]
    public DateTime FechaUltimaActualizacion { get; set; } = DateTime.Now;

}
