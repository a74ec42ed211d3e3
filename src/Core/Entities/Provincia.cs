/*
 * Maps a province row of personal.provincia, with its Personas kept out of JSON. NombreProvincia
 * reads the column spelled nombreprovinvia, and the database column must match that spelling.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;
[Table("provincia", Schema = "personal")]
public class Provincia
{
    [Column("idprovincia")]
    public int IdProvincia { get; set; }

    [Column("nombreprovinvia")]
    public string? NombreProvincia { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<Persona>? Personas { get; set; }
}
