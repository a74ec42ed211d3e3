/*
 * Plain employee record with no table or column attributes: personal and contact data, optional
 * position, department and salary, and audit fields for who created or changed it and when.
 */
using System;

namespace Ralnebex.Core.Entities;

public class Empleado
{
    public int IdEmpleado { get; set; }
    public string Nombres { get; set;}
    public string Apellidos { get; set; }
    public string Cedula { get; set; }
    public string Direccion { get; set; }
    public DateTime FechaNacimiento { get; set; }
    public int? IdCargo { get; set; }
    public decimal? Sueldo { get; set; }
    public string Telefono { get; set; }
    public string Celular { get; set; } 
    public int? IdDepartamento { get; set; }
    public DateTime? FechaActualizacion { get; set; }
    public DateTime FechaCreacion { get; set; }
    public string UsuarioCrea { get; set; }
    public string UsuarioModifica { get; set; }
}
