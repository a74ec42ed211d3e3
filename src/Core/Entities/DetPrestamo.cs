/*
 * Maps one instalment row of prestamo.det_prestamo with its amounts, due date and paid flag,
 * linked back to its loan header; two read-only properties derive the capital share and a SI/NO
 * label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;

[Table("det_prestamo", Schema = "prestamo")]
public class DetPrestamo : BaseEntity
{
    [Key]
    [Column("idcuota")]
    public int IdCuota { get; set; }

    [Key]
    [Column("idprestamo")]
    public int IdPrestamo { get; set; }

    [Key]
    [Column("letra")]
    public string Letra { get; set; }

    [Column("montocapital")]
    public decimal MontoCapital { get; set; }

    [Column("montointeres")]
    public decimal MontoInteres { get; set; }

    /// <summary>
    /// Derived as Cuota minus MontoInteres, e.g. 1000 - 150 = 850; it is read-only and separate
    /// from the stored montocapital column.
    /// </summary>
    public decimal? Capital{
        get
        {
            return Cuota - MontoInteres;
        }
    }

    [Column("montopago")]
    public decimal MontoPago { get; set; }

    [Column("cuota")]
    public decimal Cuota { get; set; }

    [Column("fecha")]
    public DateTime Fecha { get; set; }

    [Column("pagada")]
    public bool Pagada { get; set; }

    [Column("capitalcuota")]
    public decimal? CapitalCuota { get; set; }

    public string PagadaDesc
    {
        get {

            if (!Pagada)
            {
                return "NO";
            }
            else
            {
                return "SI";
            }
        }
    }
    public EncPrestamo EncPrestamo { get; set; }
}
