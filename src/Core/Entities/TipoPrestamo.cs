/*
 * Maps a loan type of prestamo.tipo_prestamo, which EncPrestamo references through IdTipoPrestamo.
 * Its loan list is kept out of JSON, so serializing a type doesn't write out its loans.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("tipo_prestamo", Schema = "prestamo")]
public class TipoPrestamo
{
    [Key]
    [Column("idtipoprestamo")]
    public int Id { get; set; }

    [Column("descripcion")]
    public string Descripcion { get; set; } = null!;

    [Column("letra")]
    public string Letra { get; set; } = null!;

    [Column("tipo_interes")]
    public string TipoInteres { get; set; } = null!;

    [Column("requiere_oposicion")]
    public bool RequiereOposicion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<EncPrestamo>? Prestamos { get; set; }
}
