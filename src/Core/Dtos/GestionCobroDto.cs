/*
 * The read model of a recorded collection action. It holds the action's own fields plus the loan
 * number, the borrower name and the instalment's date, due amount and paid amount.
 */
namespace Ralnebex.Core.Dtos;

public class GestionCobroDto
{
    public int IdGestion { get; set; }

    public int IdPrestamo { get; set; }

    public string Letra { get; set; }

    public string? PrestamoNo { get; set; }

    public int IdCuota { get; set; }

    public DateTime FechaCuota { get; set; }

    public decimal MontoCuota { get; set; }

    public decimal MontoPagadoCuota { get; set; }

    public string? NombrePersona { get; set; }

    public DateTime FechaCompromisoPago { get; set; }

    public decimal? MontoCompromiso { get; set; }

    /// <summary>
    /// FechaGestion is not nullable here, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime FechaGestion { get; set; }

    public string UsuarioRegistro { get; set; }

    public string CanalContacto { get; set; }

    public string TelefonoContacto { get; set; }

    public string Resultado { get; set; }

    public string Observacion { get; set; }

    public string TipoGestion { get; set; }

    public string MensajeEnviado { get; set; }

    public DateTime? FechaEnvio { get; set; }

    public bool? EstadoEnvio { get; set; }

    public int? CodigoRespuestaApi { get; set; }

    public string RespuestaApi { get; set; }

    public string Origen { get; set; }

    /// <summary>
    /// Estado is a plain bool, so it is false when nothing sets it.
    /// </summary>
    public bool Estado { get; set; }
}
