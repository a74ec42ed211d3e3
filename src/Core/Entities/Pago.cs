/*
 * Maps one payment against a loan in prestamo.pago. IdPrestamo links it to EncPrestamo, whose
 * balance and count properties include it only while Estado is true. The anulo fields hold who
 * voided it, when and why.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;
[Table("pago", Schema = "prestamo")]
public class Pago
{
    [Key]
    [Column("idpago")]
    public int IdPago { get; set; }

    [Key]
    [Column("idprestamo")]
    public int IdPrestamo { get; set; }

    [Key]
    [Column("letra")]
    public string Letra { get; set; } = null!;

    [Column("monto")]
    public decimal Monto { get; set; }

    [Column("fecha")]
    public DateTime Fecha { get; set; }

    [Column("nota_pago")]
    public string? NotaPAgo { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [Column("usuario")]
    public string? Usuario { get; set; }

    [Column("sobrante")]
    public decimal Sobrante { get; set; }

    [Column("idcuota")]
    public int? IdCuota { get; set; }

    [Column("idtipopago")]
    public int IdTipoPago { get; set; }

    [Column("usuario_anulo")]
    public string? UsuarioAnulo { get; set; }

    [Column("fecha_anulo")]
    public DateTime? FechaAnulo { get; set; }

    [Column("concepto_anulo")]
    public string? ConceptoAnulo { get; set; }

    [Column("texto_anulo")]
    public string? TextoAnulo { get; set; }

    /// <summary>
    /// Pads IdPago to six digits and appends Letra: IdPago 42 with Letra "B" gives "000042-B". Ids
    /// longer than six digits aren't cut, so 1234567 gives "1234567-B".
    /// </summary>
    public string PagoNo => $"{IdPago:000000}-{Letra}";

    public string EstadoDesc
    {
        get
        {
            if (!this.Estado)
            {
                return "DESACTIVADO";
            }
            return "ACTIVO";
        }
    }

    public EncPrestamo? EncPrestamo { get; set; }

    public TipoPago? TipoPago { get; set; }
}
