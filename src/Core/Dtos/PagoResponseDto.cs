/*
 * Returns a loan header together with its detail lines and its payments.
 */
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.Dtos;

public class PagoResponseDto
{
    public EncPrestamo EncPrestamo { get; set; }
    public List<DetPrestamo> DetPrestamos { get; set; }
    public List<Pago> Pagos { get; set; }
}
