/*
 * Maps an opposition row in personal.oposicion linking a person, an entity and a notification type
 * to a value, date, detail and dependency, with optional levantamiento fields and a list of
 * related loans. The calculated region exposes the related records' names and a status label, so
 * callers can read them without walking the navigations themselves.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;

[Table("oposicion", Schema = "personal")]
public class Oposicion : BaseEntity
{
    [Column("id")]
    public int Id { get; set; }

    [Required]
    [Column("idpersona")]
    public int IdPersona { get; set; }

    [Required]
    [Column("identidad")]
    public int Identidad { get; set; }

    [Required]
    [Column("valor")]
    public decimal Valor { get; set; }

    /// <summary>
    /// Fecha is nullable yet marked required, so validation rejects a null date.
    /// </summary>
    [Required]
    [Column("fecha")]
    public DateTime? Fecha { get; set; }
    [Required]
    [Column("detalle")]
    public string Detalle { get; set; }
    [Required]
    [Column("dependencia")]
    public string Dependencia { get; set; }
    [Required]
    [Column("estado")]
    public bool Estado { get; set; }
    [Required]
    [Column("idtiponotificacion")]
    public int IdTipoNotificacion { get; set; }

    [Column("levantamiento_no")]
    public string? LevantamientoNo { get; set; }

    [Column("levantamiento_usuario")]
    public string? LevantamientoUsuario { get; set; }

    [Column("levantamiento_fecha")]
    public DateTime? LevantamientoFecha { get; set; }

    [Column("levantamiento_monto")]
    public decimal? LevantamientoMonto { get; set; }

    [Column("levantamiento_nota")]
    public string? LevantamientoNota { get; set; }

    /// <summary>
    /// Starts empty so loans can be added without a null check.
    /// </summary>
    public List<EncPrestamo> Prestamos { get; set; } = new List<EncPrestamo>();

    #region Calculados
    /// <summary>
    /// Returns null when the Entidad navigation is not loaded; the two name properties below behave
    /// the same way with their own navigations.
    /// </summary>
    public string? DescripcionEntidad { get { return this.Entidad?.Descripcion; } }

    public string EstadoDesc
    {
        get
        {
            if (!Estado)
            {
                return "INACTIVO";
            }

            return "ACTIVO";

        }
    }

    public string? NombrePersona { get { return this.Persona?.NombreCompleto; } }

    public string? DescTipoNotificacion { get { return this.TipoNotificacion?.Descripcion; } }
    #endregion

    public TipoNotificacion? TipoNotificacion { get; set; }
    public Persona? Persona { get; set; }
    public Entidad? Entidad { get; set; }
}
