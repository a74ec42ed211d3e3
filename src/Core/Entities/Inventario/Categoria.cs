/*
 * An inventory category mapped by annotations to Categorias in schema Inventario. Nombre is
 * required and limited to 50 characters. Both constructors stamp the two dates with local time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Inventario;

[Table("Categorias", Schema = "Inventario")]
public class Categoria
{
    [Key] [Column("id")] public int Id { get; set; }
    
    [Required]
    [StringLength(50)]
    [Column ("nombre" , TypeName = "varchar(50)")]
    public string Nombre { get; set; }
    
    [Column("estado")]
    public int Estado { get; set; }
    
    [StringLength(100)]
    [Column ("descripcion" , TypeName = "varchar(100)")]
    public string Descripcion { get; set; }
    
    [Column ("fecha_Creacion" , TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    
    [Column ("fecha_Actualizacion" , TypeName = "timestamp")]
    public DateTime FechaActualizacion { get; set; }

    [Column("codigo")]
    public string Codigo { get; set; } = string.Empty;
    
    /// <summary>
    /// Both dates read DateTime.Now separately, so they can differ by a few ticks.
    /// </summary>
    public Categoria()
    {
        FechaCreacion = DateTime.Now;
        FechaActualizacion = DateTime.Now;
    }

    /// <summary>
    /// Sets the name, description and state and stamps both dates; Codigo keeps its empty default.
    /// </summary>
    public Categoria(string nombre, string descripcion, int estado)
    {
        Nombre = nombre;
        Descripcion = descripcion;
        FechaCreacion = DateTime.Now;
        FechaActualizacion = DateTime.Now;
        Estado = estado;
    }
    
    /// <summary>
    /// Refreshes only FechaActualizacion with the current local time and leaves FechaCreacion as it
    /// was.
    /// </summary>
    public void ActualizarFecha()
    {
        FechaActualizacion = DateTime.Now;
    }
}
