/*
 * The client number, message text and a file string for one outgoing message.
 */
namespace Ralnebex.Core.Dtos;

public class WhatsAppSendRequest
{
    public string NumeroCliente { get; set; }
    public string Mensaje { get; set; }
    public string Archivo { get; set; }
}
