/*
 * Maps a workplace row in personal.lugar_trabajo with a name and active flag; its list of persons
 * is excluded from JSON output.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("lugar_trabajo", Schema = "personal")]
public class LugarTrabajo
{
    [Column("idlugar")]
    public int IdLugar { get; set; }

    [Column("nombrelugar")]
    public string? NombreLugar { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<Persona>? Personas { get; set; }
}
