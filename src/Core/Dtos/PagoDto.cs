/*
 * Payment input that mixes plain fields (the instalment id, a note and extra charges) with full
 * entity objects.
 */
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.Dtos;

public class PagoDto
{
    public int IdCuota { get; set; }
    public string NotaPago { get; set; }
    public decimal? OtrosCargos { get; set; }
    
    //Entities
    public TipoPago TipoPago { get; set; }
    public EncPrestamo EncPrestamo { get; set; }
    public Pago  Pago { get; set; }
}
