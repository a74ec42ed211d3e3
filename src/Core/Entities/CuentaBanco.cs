/*
 * Maps a bank account row in personal.cuenta_banco and ties it to a person through IdPersona; a
 * new instance starts with Estado true.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("cuenta_banco", Schema = "personal")]
public class CuentaBanco
{
    [Column("idcuenta")]
    public int IdCuenta { get; set; }

    [Column("descripcion")]
    public string? Descripcion { get; set; }

    [Column("numero_cuenta")]
    public string? NoCuenta { get; set; }

    [Column("idpersona")]
    public int IdPersona {  get; set; }

    [Column("estado")]
    public bool Estado { get; set; } = true;

    /// <summary>
    /// Left out of JSON output, so serializing an account does not include its person.
    /// </summary>
    [JsonIgnore]
    public Persona? Persona { get; set; }
}
