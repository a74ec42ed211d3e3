namespace Ralnebex.Core.Dtos;

/// <summary>
/// Outcome of a message send, as a collection follow-up records it.
/// </summary>
public class WhatsAppSendResponse
{
    public bool EstadoEnvio { get; set; }
    public int CodigoRespuestaApi { get; set; }
    public string RespuestaApi { get; set; }
}
