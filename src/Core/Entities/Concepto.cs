/*
 * Maps rows of the concepto table in the prestamo schema to an id, a description and an active
 * flag through column attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;

[Table("concepto", Schema = "prestamo")]
public class Concepto : BaseEntity
{
    [Column("id")]
    public int Id { get; set; }

    [Column("descripcion")]
    public string Descripcion { get; set; }

    [Column("estado")]
    public bool Estado { get; set; }
}
