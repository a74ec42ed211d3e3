/*
 * Maps a payment type of prestamo.tipo_pago, which Pago references through IdTipoPago and its
 * TipoPago navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("tipo_pago", Schema = "prestamo")]
public class TipoPago
{
    [Column("idtipopago")]
    public int IdTipoPago { get; set; }

    [Column("descripcion")]
    public string? Descripcion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }
}
