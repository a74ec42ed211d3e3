/*
 * Person search filter whose string properties each name a person column and carry an Equal or
 * Like marker attribute, on top of whatever BaseFilter supplies.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ralnebex.Core.Atributes;

namespace Ralnebex.Core.Filters;

public class PersonaFilter : BaseFilter
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Column("idpersona")]
    [PropertyEqual]
    public string? Idpersona { get; set; }

    [Column("nombres")]
    [PropertyLike]
    public string? Nombres { get; set; }

    [PropertyLike]
    [Column("cedula")]
    public string? Cedula { get; set; }

    [PropertyEqual]
    [Column("lugar_trabajo")]
    public string? LugarTrabajo { get; set; }

    [PropertyEqual]
    [Column("provincia")]
    public string? Provincia { get; set; }

    [PropertyEqual]
    [Column("referido_por")]
    public string? ReferidoPor { get; set; }

    [PropertyEqual]
    [Column("ocupacion")]
    public string? Ocupacion { get; set; }
    
    /// <summary>
    /// Has no column or marker attribute, unlike every other property here.
    /// </summary>
    public bool AplicarFiltro { get; set; }
}
