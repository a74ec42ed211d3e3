/*
 * Maps a legal-data record in prestamo.datos_legal: name, address, sex, marital status, ID number,
 * notary number and type, each required and length-capped, plus creation and update timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities;

[Table("datos_legal", Schema = "prestamo")]
public class DatoLegal
{
    [Key]
    [Column("id")]
    public int Id { get; set; }

    /// <summary>
    /// These strings default to empty, and [Required] rejects empty strings by default, so each
    /// must be set before validation passes.
    /// </summary>
    [Required]
    [Column("nombre_completo")]
    [MaxLength(255)]
    public string NombreCompleto { get; set; } = string.Empty;

    [Required]
    [Column("direccion")]
    [MaxLength(500)]
    public string Direccion { get; set; } = string.Empty;

    [Required]
    [Column("sexo")]
    [MaxLength(20)]
    public string Sexo { get; set; } = string.Empty;

    [Required]
    [Column("estado_civil")]
    [MaxLength(50)]
    public string EstadoCivil { get; set; } = string.Empty;

    [Required]
    [Column("cedula")]
    [MaxLength(20)]
    public string Cedula { get; set; } = string.Empty;

    [Required]
    [Column("no_notario")]
    [MaxLength(100)]
    public string NoNotario { get; set; } = string.Empty;

    [Required]
    [Column("tipo")]
    [MaxLength(100)]
    public string Tipo { get; set; } = string.Empty;

    /// <summary>
    /// Both timestamps default to the UTC time at construction; later edits must set UpdatedAt
    /// themselves.
    /// </summary>
    [Column("created_at")]
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;

    [Column("updated_at")]
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
