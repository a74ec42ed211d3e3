/*
 * Maps one collection action in prestamo.gestion_cobro, tied to a loan by IdPrestamo and Letra and
 * to an instalment by IdCuota, with navigations to both. It records the promise to pay, the
 * contact channel and result, and the details of any message sent and the API reply. New instances
 * get the current UTC time as FechaGestion and start active.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;

[Table("gestion_cobro", Schema = "prestamo")]
public class GestionCobro
{
    [Key]
    [Column("idgestion")]
    public int IdGestion { get; set; }

    [Column("idprestamo")]
    public int IdPrestamo { get; set; }

    [Column("letra")]
    public string Letra { get; set; }

    [Column("idcuota")]
    public int IdCuota { get; set; }

    [Column("fecha_gestion")]
    public DateTime FechaGestion { get; set; } = DateTime.UtcNow;

    [Column("fecha_compromiso_pago")]
    public DateTime FechaCompromisoPago { get; set; }

    [Column("monto_compromiso")]
    public decimal? MontoCompromiso { get; set; }

    [Column("usuario_registro")]
    public string UsuarioRegistro { get; set; }

    [Column("canal_contacto")]
    public string CanalContacto{ get; set; }

    [Column("telefono_contacto")]
    public string TelefonoContacto { get; set; }

    [Column("resultado")]
    public string Resultado { get; set; }

    [Column("observacion")]
    public string Observacion { get; set; }

    [Column("tipo_gestion")]
    public string TipoGestion { get; set; }

    [Column("mensaje_enviado")]
    public string MensajeEnviado { get; set; }

    /// <summary>
    /// Send date, send status and API response code are nullable, so a record can be stored before
    /// or without any send.
    /// </summary>
    [Column("fecha_envio")]
    public DateTime? FechaEnvio { get; set; }

    [Column("estado_envio")]
    public bool? EstadoEnvio { get; set; }

    [Column("codigo_respuesta_api")]
    public int? CodigoRespuestaApi { get; set; }

    [Column("respuesta_api")]
    public string RespuestaApi { get; set; }

    [Column("estado")]
    public bool Estado { get; set; } = true;

    [Column("origen")]
    public string Origen { get; set; }
    public EncPrestamo EncPrestamo { get; set; }
    public DetPrestamo DetPrestamo { get; set; }
}
