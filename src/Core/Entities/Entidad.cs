/*
 * Maps an entity row in personal.entidad with a description and active flag; EstadoDesc turns the
 * flag into INACTIVO or ACTIVO, and its related Oposicion list is left out of JSON output.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("entidad", Schema = "personal")]
public class Entidad : BaseEntity
{
    [Column("id")]
    public int Id { get; set; }
    [Column("descripcion")]
    public string? Descripcion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }

    public string EstadoDesc { get {
            if (!Estado)
            {
                return "INACTIVO";
            }

            return "ACTIVO";
        } }

    [JsonIgnore]
    public List<Oposicion>? Opocisiones { get; set; }
}
