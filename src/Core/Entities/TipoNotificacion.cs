/*
 * Maps a notification type of personal.tipo_notificacion with a description and an active flag;
 * its Oposicion list is kept out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("tipo_notificacion", Schema = "personal")]
public class TipoNotificacion
{
    [Column("id")]
    public int Id { get; set; }

    [Column("descripcion")]
    public string Descripcion { get; set; } = null!;

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<Oposicion>? Oposiciones { get; set; }
}
