/*
 * Maps an occupation row in personal.ocupacion with a name and active flag; its list of persons is
 * excluded from JSON output.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("ocupacion", Schema = "personal")]
public class Ocupacion
{
    [Column("idocupacion")]
    public int IdOcupacion { get; set; }

    [Column("nombreocupacion")]
    public string? NombreOcupacion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<Persona>? Personas { get; set; }
}
