/*
 * Bundles the four lookup lists a person record refers to, so they travel together in one object.
 */
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.dto_s;

public class DatosPersonaDto
{
    public List<LugarTrabajo> LugarTrabajos { get; set; }
    public List<Ocupacion> Ocupaciones { get; set; }
    public List<Provincia> Provincias { get; set; }
    public List<Referencia> Referencias { get; set; }
}
