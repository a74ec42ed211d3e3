/*
 * Groups one loan header DTO with its detail line DTOs.
 */
namespace Ralnebex.Core.Dtos;

public class PrestamoDto
{
    public EncPrestamoDto EncPrestamo { get; set; }
    public List<DetPrestamoDto> DetPrestamo { get; set; }
}
