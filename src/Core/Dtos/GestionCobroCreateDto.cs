/*
 * Input for recording one collection action on a loan instalment. It holds the payment promise,
 * the contact channel and the outcome. Optional fields hold the message sent and the reply code
 * and body from the sending API.
 */
namespace Ralnebex.Core.Dtos;

public class GestionCobroCreateDto
{
    public int IdPrestamo { get; set; }

    public string Letra { get; set; }

    public int IdCuota { get; set; }

    public DateTime FechaCompromisoPago { get; set; }

    public decimal? MontoCompromiso { get; set; }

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
    /// FechaGestion is nullable here, so a caller may leave it out.
    /// </summary>
    public DateTime? FechaGestion { get; set; }
}
