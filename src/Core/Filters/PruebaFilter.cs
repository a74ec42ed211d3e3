/*
 * Filter with mixed markers: Nombre maps to column N_name, Descripcion and A carry only a Like
 * marker, C a date marker with a > condition, and the rest have none.
 */
using Ralnebex.Core.Atributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Filters;

public class PruebaFilter : BaseFilter
{
    [PropertyLike]
    [Column("N_name")]
    public string? Nombre { get; set; }

    [PropertyLike]
    public string? Descripcion { get; set; }

    [PropertyLike]
    public string? A { get; set; }

    public string? B { get; set; }

    [PropertyDate(Condicion = ">")]
    public string? C { get; set; }

    public string? D { get; set; }

    public string? E { get; set; }

    public string? F { get; set; }

    public string? G { get; set; }
}
