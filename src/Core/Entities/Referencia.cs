/*
 * Maps referral sources of personal.referencias, plus two sequence types. Secuencia holds only a
 * numerosecuencia column and has no Table attribute. SecuenciaTable maps public.secuencia with a
 * description and a number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.Entities;

[Table("referencias", Schema = "personal")]
public class Referencia
{
    [Column("idreferencia")]
    public int IdReferencia { get; set; }

    [Column("nombrereferencia")]
    public string NombreReferencia { get; set; } = null!;

    [Column("estado")]
    public bool Estado { get; set; }

    [JsonIgnore]
    public List<Persona>? Personas { get; set; }
}

public class Secuencia
{
    [Column("numerosecuencia")]
    public int NumeroSecuencia { get; set; }
}

[Table("secuencia", Schema = "public")]
public class SecuenciaTable
{
    [Column("descripcion")]
    public string? Descripcion { get; set; }

    [Column("secsecuencia")]
    public int Secuencia { get; set; }
}
