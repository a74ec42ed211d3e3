/*
 * Maps a person row of personal.persona with contact, address, work and bank-access columns. It
 * also carries navigations to loans, bank accounts, workplace, province, referral and occupation.
 * Integer columns such as LugarTrabajo, Provincia and Ocupacion sit beside their P-prefixed
 * navigation objects. Prestamos is left out of JSON; the other navigations are not.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("persona", Schema = "personal")]
public class Persona : BaseEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Column("idpersona")]
    public int Idpersona { get; set; }

    [Column("nombres")]
    public string? Nombres { get; set; }

    [Column("apellidos")]
    public string? Apellidos { get; set; }

    [Column("cedula")]
    public string? Cedula { get; set; }

    [Column("celular")]
    public string? Celular { get; set; }

    [Column("telefono")]
    public string? Telefono { get; set; }

    [Column("lugar_trabajo")]
    public int LugarTrabajo { get; set; }

    [Column("lugar_trabajo_nuevo")]
    public string? LugarTrabajoNuevo { get; set; }

    [Column("provincia")]
    public int Provincia { get; set; }

    [Column("calle")]
    public string? Calle { get; set; }

    [Column("sector")]
    public string? Sector { get; set; }

    [Column("casa")]
    public string? Casa { get; set; }

    [Column("ciudad")]
    public string? Ciudad { get; set; }

    [Column("direccion_trabajo")]
    public string? DireccionTrabajo { get; set; }

    [Column("digitos_tj")]
    public int DigitosTj { get; set; }

    [Column("clave_tj")]
    public int ClaveTj { get; set; }

    [Column("digitos_tj_nuevo")]
    public string? DigitosTjNuevo { get; set; }

    [Column("clave_tj_nuevo")]
    public string? ClaveTjNuevo { get; set; }

    [Column("usuario_banking")]
    public string? UsuarioBanking { get; set; }

    [Column("clave_banking")]
    public string? ClaveBanking { get; set; }

    [Column("referido_por")]
    public int ReferidoPor { get; set; }

    [Column("ocupacion")]
    public int Ocupacion { get; set; }

    [Column("no_cuenta_nomina")]
    public string? NoCuentaNomina { get; set; }

    /// <summary>
    /// EmailAddress only acts when a validator runs over the object, such as model validation. The
    /// setter itself does not stop a badly formed address.
    /// </summary>
    [Column("correo")]
    [EmailAddress]
    public string? Correo { get; set; }

    /// <summary>
    /// EstadoCivil and Sexo are declared non-nullable but start as null through null!, so a new
    /// Persona holds null in both until they are assigned.
    /// </summary>
    [Column("estadocivil")]
    public string EstadoCivil { get; set; } = null!;

    [Column("sexo")]
    public string Sexo { get; set; } = null!;

    /// <summary>
    /// Joins the two parts with a single space, and a null part becomes empty, so Nombres "X" with
    /// Apellidos null gives "X ".
    /// </summary>
    public string NombreCompleto => Nombres + " " + Apellidos;

    [Column("gestor")]
    public string? Gestor { get; set; }

    [JsonIgnore]
    public List<EncPrestamo>? Prestamos { get; set; }

    public List<CuentaBanco>? CuentaBancos { get; set; }

    public LugarTrabajo? PLugarTrabajo { get; set; }

    public Provincia? PProvincia { get; set; }

    public Referencia? Referencia { get; set; }

    public Ocupacion? POcupacion { get; set; }

    /// <summary>
    /// True when any listed Oposicion has Estado true, with null entries counted as false. The list
    /// starts empty, so a Persona whose oposiciones weren't filled in reads false.
    /// </summary>
    public bool TieneOposicion => this.Oposiciones.Any(e => e?.Estado ?? false);

    public List<Oposicion> Oposiciones { get; set; } = new List<Oposicion>();
}
