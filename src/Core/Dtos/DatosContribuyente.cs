/*
 * Describes a taxpayer: RNC or cédula, names, status, type, activity and payment regime.
 * DatosAdicionales holds any further fields as loosely typed key–value pairs.
 */
namespace Ralnebex.Core.Dtos;

public class DatosContribuyente
{
    public string RNC { get; set; }
    public string Cedula { get; set; }
    public string Nombre { get; set; }
    public string RazonSocial { get; set; }
    public string NombreComercial { get; set; }
    public string Estado { get; set; }
    public string TipoContribuyente { get; set; }
    public string ActividadEconomica { get; set; }
    public string RegimenPago { get; set; }
    public Dictionary<string, object> DatosAdicionales { get; set; }
}
