/*
 * Maps a loan header in prestamo.enc_prestamo, keyed by IdPrestamo and Letra, and aggregates its
 * DetPrestamo instalments into the outstanding capital and interest. The status label, display
 * code and paid total are computed in memory and have no columns. CapitalFaltante and
 * InteresFaltante read only the DetPrestamo list, so they reflect whichever instalments were
 * loaded into it. Annulment data sits in its own set of columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Ralnebex.Core.Entities;

[Table("enc_prestamo", Schema = "prestamo")]
public class EncPrestamo : BaseEntity
{
    [Key]
    [Column("idprestamo")]
    public int IdPrestamo { get; set; }

    [Key]
    [Column("letra")]
    public string Letra { get; set; }

    [Column("idtipoprestamo")]
    public int IdTipoPrestamo { get; set; }

    [Column("idpersona")]
    public int IdPersona { get; set; }

    [Column("idoposicion")]
    public int? IdOposicion { get; set; }
    
    [Column("tasa")]
    public decimal Tasa { get; set; }

    [Column("plazo")]
    public int Plazo { get; set; }

    [Column("montoprestamo")]
    public decimal MontoPrestamo { get; set; }

    [Column("montocapital")]
    public decimal MontoCapital { get; set; }

    [Column("montointeres")]
    public decimal MontoInteres { get; set; }

    /// <summary>
    /// Order matters: an inactive loan reads DESACTIVADO even if it has a conclusion date; only
    /// active loans can read CONCLUIDO.
    /// </summary>
    public string EstadoDesc {
        get {
            if (!Estado)
            {
                return "DESACTIVADO";
            }

            if (FechaConclusion != null)
            {
                return "CONCLUIDO";
            }

            return "ACTIVO";
        }
    }

    /// <summary>
    /// Pads the id to four digits, e.g. Letra "A" and IdPrestamo 42 give "A-0042"; ids above 9999
    /// keep all their digits.
    /// </summary>
    public string PrestamoDesc
    {
        get
        {
            return $"{Letra}-{IdPrestamo.ToString("0000")}";
        }
    }

    [Column("otros_cargos")]
    public decimal? OtrosCargos { get; set; }

    [Column("fecha")]
    public DateTime? Fecha { get; set; }

    [Column("fechaconclusion")]
    public DateTime? FechaConclusion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; } = true;

    [Column("usuario")]
    public string? Usuario { get; set; }

    /// <summary>
    /// Only unpaid instalments count. If nothing has been paid, the whole Capital counts. If the
    /// payment is above the interest, the excess comes off the Capital, e.g. 850 capital, 900 paid,
    /// 150 interest gives 100. Otherwise the full Capital counts.
    /// </summary>
    public decimal? CapitalFaltante
    {
        get
        {
            // A payment of zero or less counts as no payment; Capital is nullable, so the sum is a
            // nullable decimal.
            var totalPendieteSinPago = DetPrestamo.Where(e => !e.Pagada && e.MontoPago <= 0).Sum(e => e.Capital);

            var totalPendieteConPago = DetPrestamo.Where(e => !e.Pagada && e.MontoPago > 0).Sum(e =>
            {
                // A payment exactly equal to the interest gives 0 here, so the full Capital still
                // counts.
                if((e.MontoPago - e.MontoInteres) > 0)
                {
                    return e.Capital - (e.MontoPago - e.MontoInteres);
                }

                return e.Capital;
            });

            return totalPendieteSinPago + totalPendieteConPago;
        }
    }

    /// <summary>
    /// Counterpart of CapitalFaltante. Unpaid instalments with no payment count their full
    /// interest. Those with a payment covering the interest count 0. Otherwise the interest still
    /// unpaid is added, e.g. 150 - 100 = 50.
    /// </summary>
    public decimal? InteresFaltante
    {
        get
        {
            var totalPendieteSinPago = DetPrestamo.Where(e => !e.Pagada && e.MontoPago <= 0).Sum(e => e.MontoInteres);

            var totalPendieteConPago = DetPrestamo.Where(e => !e.Pagada && e.MontoPago > 0).Sum(e =>
            {
                // With a payment equal to the interest both branches give 0, since MontoInteres -
                // MontoPago is then 0.
                if ((e.MontoPago - e.MontoInteres) > 0)
                {
                    return 0;
                }

                return e.MontoInteres - e.MontoPago;
            });

            return totalPendieteSinPago + totalPendieteConPago; 
        }
    }

    /// <summary>
    /// Adds the header's stored MontoCapital and MontoInteres; it does not read the instalments.
    /// </summary>
    public decimal? MontoPagado { get { 
            return MontoCapital + MontoInteres;
        } }

    public Persona? Persona { get; set; }

    public TipoPrestamo? TipoPrestamo { get; set; }
    /// <summary>
    /// Starts empty, so the outstanding totals give 0 rather than failing when no instalments were
    /// loaded.
    /// </summary>
    public List<DetPrestamo> DetPrestamo { get; set; } = new List<DetPrestamo>();
    public Oposicion? Oposicion { get; set; }

    /// <summary>
    /// Not stored; a selection flag kept only on the object.
    /// </summary>
    [NotMapped]
    public bool SeleccionadoOposicion { get; set; } = false;

    [Column("usuario_anulo")]
    public string? UsuarioAnulo { get; set; }

    [Column("fecha_anulo")]
    public DateTime? FechaAnulo { get; set; }

    [Column("concepto_anulo")]
    public string? ConceptoAnulo { get; set; }

    [Column("texto_anulo")]
    public string? TextoAnulo { get; set; }
}
