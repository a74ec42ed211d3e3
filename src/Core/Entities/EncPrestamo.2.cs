/*
 * Maps a loan header row of prestamo.enc_prestamo and works out balance, remaining-installment and
 * status-text values from it on each read. The derived amounts count only the payments in Pagos
 * whose Estado is true. Deactivating a Pago therefore changes MontoAPagar, TotalCancelado,
 * CuotasRestantes and CapitalPendiente at once. A null Pagos leaves them at TotalApagar, 0, Cuotas
 * and MontoCapital. Persona, TipoPrestamo and Pagos are left out of JSON, while the derived
 * values, being public getters, are still written.
 */
using Ralnebex.Core.Entities.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("enc_prestamo", Schema = "prestamo")]
public class EncPrestamo : BaseEntity
{
    [Key]
    [Column("idprestamo")]
    public int IdPrestamo { get; set; }

    [Column("idtipoprestamo")]
    public int IdTipoPrestamo { get; set; }

    [Column("idpersona")]
    public int IdPersona { get; set; }

    [Column("monto")]
    public decimal Monto { get; set; }

    [Column("fecha")]
    public DateTime Fecha { get; set; }

    [Column("fecha_inicio")]
    public DateTime FechaInicio { get; set; }

    /// <summary>
    /// FechaFin, like AprobadoFecha and FinalizadoFecha, may be null, and nothing in this class
    /// fills any of them in.
    /// </summary>
    [Column("fecha_fin")]
    public DateTime? FechaFin { get; set; }

    [Column("cuotas")]
    public int Cuotas { get; set; }
    [Column("monto_mensual_interes_fijo")]
    public decimal? MontoMensualInteresFijo { get; set; }

    [Column("monto_capital")]
    public decimal MontoCapital { get; set; }

    [Column("interes_mensual")]
    public decimal InteresMensual { get; set; }

    [Column("mora")]
    public decimal? Mora { get; set; }

    [Column("total_apagar")]
    public decimal TotalApagar { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [Column("aprobado")]
    public bool? Aprobado { get; set; }
    
    [Column("aprobado_por")]
    public string? AprobadoPor { get; set; }    

    [Column("aprobado_fecha")]
    public DateTime? AprobadoFecha { get; set; }
      
    [Column("finalizado")]
    public bool Finalizado { get; set; }

    [Column("finalizado_fecha")]
    public DateTime? FinalizadoFecha { get; set; }

    public List<PrestamoCuota>? Cuotas2 { get; set; }

    public decimal MontoAPagar
    {
        // With Pagos null nothing is taken off TotalApagar. E.g. total 1000, active payments 300
        // and 200, gives 500.
        get => TotalApagar - (Pagos?.Where(e => e.Estado)?.Sum(e => e.Monto) ?? 0);
    }

    /// <summary>
    /// Counts active payments, not amounts: two active payments of any size give 2, and a null
    /// Pagos gives 0.
    /// </summary>
    public int TotalCancelado => Pagos?.Where(e => e.Estado)?.Count() ?? 0;

    /// <summary>
    /// Nothing clamps the result: Cuotas 12 with 3 active payments gives 9, but 14 active payments
    /// give -2.
    /// </summary>
    public int CuotasRestantes => Cuotas - TotalCancelado;

    public decimal CapitalPendiente
    {
        // As MontoAPagar: null Pagos takes nothing off, and the full payment sum, interest
        // included, is taken from capital.
        get => MontoCapital - (Pagos?.Where(e => e.Estado)?.Sum(e => e.Monto) ?? 0);
    }

    /// <summary>
    /// Reads three states from the nullable Aprobado: null gives PENDIENTE, true gives APROBADO and
    /// false gives RECHAZADA. PENDIENTE here means not yet decided, unlike its meaning in
    /// FinalizadoDesc.
    /// </summary>
    public string AprobadoDesc
    {
        get
        {
            if (!this.Aprobado.HasValue)
            {
                return "PENDIENTE";
            }
            else
            {
                if (this.Aprobado.Value)
                {
                    return "APROBADO";
                }
                else
                {
                    return "RECHAZADA";
                }
               
            }
        }
    }

    public string FinalizadoDesc
    {
        get
        {
            if (this.Finalizado)
            {
                return "FINALIZADO";
            }
            return "PENDIENTE";
        }
    }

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

    [JsonIgnore]
    public Persona? Persona { get; set; }

    [JsonIgnore]
    public TipoPrestamo? TipoPrestamo { get; set; }

    [JsonIgnore]
    public List<Pago>? Pagos { get; set; }

    public List<PrestamoCuota>? PrestamoCuotas { get; set; }


}
