/*
 * Entity classes mapped to database tables for clients, loans and their installments, employees,
 * companies and users. Each one derives from the empty BaseEntity so BaseRepository<T> can accept
 * it. Its [Table] name, or the class name when there is none, is what that repository's raw SELECT
 * reads from. [Required] and [StringLength] set validation limits, and the lists on Cargo,
 * Departamento and Empresa are navigation collections of Empleado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.ProfePrestamos.Entities;

/// <summary>
/// Empty marker base; BaseRepository&lt;T&gt; requires T to derive from it.
/// </summary>
public class BaseEntity
{
}

[Table("Cargos")]
public class Cargo: BaseEntity
{
    /// <summary>
    /// EF Core's key convention only finds properties named Id or CargoId, so [Key] names IdCargo
    /// explicitly.
    /// </summary>
    [Key]
    public int IdCargo { get; set; }
    public string Descripcion { get; set; }
    public string Estado { get; set; }
    public List<Empleado> Empleados { get; set; }
}

[Table("Centros_Educativos")]
public class CentroEducativo: BaseEntity
{
    public int IdCentro { get; set; }

    public string Descripcion { get; set; }

    public string Ubicacion { get; set; }

    public string Estado { get; set; }

    public int IdProvincia { get; set; }


}

[Table("Clientes")]
public class Cliente: BaseEntity
{
    /// <summary>
    /// Nullable, so a Cliente can exist with no id yet, unlike ClienteView, whose IdCliente is a
    /// plain int.
    /// </summary>
    public int? IdCliente { get; set; }

    [Required]
    public string Nombres { get; set; }

    [Required]
    public string Apellidos { get; set; }

    [Required]
    public string Cedula { get; set; }

    [Required]
    public string Celular { get; set; }

    public string Telefono { get; set; }

    public string Direccion { get; set; }

    public int? LugarTrabajo { get; set; }

    public int? DigitosTj { get; set; }

    public int? Clave { get; set; }

    public int? ReferidoPor { get; set; }

    public string DireccionTrabajo { get; set; }

    /// <summary>
    /// Ocupacion and IdProvincia are plain ints and default to 0 when not set, while LugarTrabajo
    /// and ReferidoPor may be null.
    /// </summary>
    public int Ocupacion { get; set; }

    public int IdProvincia { get; set; }

    public string UsuarioBanking { get; set; }

    public string ClaveBanking { get; set; }

    public string Estado { get; set; }
    public string Calle { get; set; }
    public string NumeroCasa { get; set; }
    public string Sector { get; set; }
    public string Ciudad { get; set; }
    public string NoCuentaNomina { get; set; }

}

/// <summary>
/// Carries Cliente's columns plus display text such as NombreCompleto and the *Desc names. With no
/// [Table] attribute, BaseRepository reads it from a source named ClienteView.
/// </summary>
public class ClienteView: BaseEntity
{
    public int IdCliente { get; set; }

    [Required]
    public string Nombres { get; set; }

    [Required]
    public string Apellidos { get; set; }

    [Required]
    public string Cedula { get; set; }

    [Required]
    public string Celular { get; set; }

    public string Telefono { get; set; }

    public string Direccion { get; set; }

    public int? LugarTrabajo { get; set; }

    public int? DigitosTj { get; set; }

    public int? Clave { get; set; }

    public int? ReferidoPor { get; set; }

    public string DireccionTrabajo { get; set; }

    public int Ocupacion { get; set; }

    public int IdProvincia { get; set; }

    public string UsuarioBanking { get; set; }

    public string ClaveBanking { get; set; }

    public string Estado { get; set; }
    public string NombreCompleto { get; set; }
    public string LugarTrabajoDesc { get; set; }
    public string RecomendadoPorDesc { get; set; }
    public string OcupacionDesc { get; set; }
    public string ProvinciaDesc { get; set; }
    public string Calle { get; set; }
    public string NumeroCasa { get; set; }
    public string Sector { get; set; }
    public string Ciudad { get; set; }
    public string NoCuentaNomina { get; set; }

}

[Table("Departamentos")]
public class Departamento: BaseEntity
{
    public int IdDepartamento { get; set; }
    public string Descripcion { get; set; }
    public string Estado { get; set; }

    public List<Empleado> Empleados { get; set; }
}

/// <summary>
/// One installment of loan IdPrestamo, with its due date, capital, interest, pending and paid
/// amounts and a text Pagado flag. With no [Table], BaseRepository queries a source named
/// DetPrestamo.
/// </summary>
public class DetPrestamo: BaseEntity
{

    public int IdPrestamo { get; set; }

    public DateTime FechaCuota { get; set; }

    public decimal MontoCuota { get; set; }

    public decimal MontoCapital { get; set; }

    public decimal MontoInteres { get; set; }

    public decimal SaldoPendiente { get; set; }

    public decimal MontoPagado { get; set; }

    public string Pagado { get; set; }
}

[Table("Empleados")]
public class Empleado: BaseEntity
{

    public int IdEmpleado { get; set; }

    [Required]
    public string Nombres { get; set; }

    [Required]
    public string Apellidos { get; set; }

    [Required]
    public string Cedula { get; set; }

    [Required]
    public string Direccion { get; set; }

    [Required]
    public DateTime FechaNacimiento { get; set; }

    /// <summary>
    /// IdCargo, IdDepartamento and IdEmpresa hold the ids of the matching Cargo, Departamento and
    /// Empresa, whose Empleados lists point back here.
    /// </summary>
    public int IdCargo { get; set; }

    /// <summary>
    /// Nullable, so an employee may have no salary recorded.
    /// </summary>
    public decimal? Sueldo { get; set; }

    public string Telefono { get; set; }

    public string Celular { get; set; }

    public int IdDepartamento { get; set; }

    public int IdEmpresa { get; set; }

}

public class Empresa: BaseEntity
{

    public int IdEmpresa { get; set; }

    /// <summary>
    /// These limits are checked by data-annotation validation and used by EF Core as column
    /// lengths: 250 for text fields, 13 for Rnc and Telefono.
    /// </summary>
    [Required]
    [StringLength(250)]
    public string Descripcion { get; set; }

    [Required]
    [StringLength(13)]
    public string Rnc { get; set; }

    [Required]
    [StringLength(250)]
    public string Ubicacion { get; set; }

    [Required]
    [StringLength(13)]
    public string Telefono { get; set; }

    public List<Empleado> Empleados { get; set; }
}

public class EncPrestamos: BaseEntity
{

    public int IdPrestamo { get; set; }

    /// <summary>
    /// Defaults to today's local date at midnight, evaluated when each instance is created.
    /// </summary>
    public DateTime FechaPrestamo { get; set; } = DateTime.Now.Date;

    public int IdCliente { get; set; }

    public string IdUsuario { get; set; }

    public int IdTipoPrestamo { get; set; }

    public decimal MontoInicial { get; set; }

    public decimal InteresPagado { get; set; }

    public decimal MontoPagado { get; set; }

    public decimal MontoMora { get; set; }

    public decimal Tasa { get; set; }

    public int TipoInteres { get; set; }

    public int Plazo { get; set; }

    public DateTime FechaConclusion { get; set; }

    public string Saldado { get; set; }

    public string Estado { get; set; }

}

[Table("Encrypt_Pass")]
public class EncryptPass: BaseEntity
{

    /// <summary>
    /// Stores a Hash string with its raw Salt bytes per IdUsuario.
    /// </summary>
    public string Hash { get; set; }

    public byte[] Salt { get; set; }

    public string IdUsuario { get; set; }
}

/// <summary>
/// Holds a named counter value; with no [Table], BaseRepository queries a source named Secuencias.
/// </summary>
public class Secuencias: BaseEntity
{
    public string Descripcion { get; set; }
    public int Secuencia { get; set; }
}

[Table("Tipo_Prestamo")]
public class TipoPrestamo: BaseEntity
{

    public int IdTipo { get; set; }

    public string Descripcion { get; set; }

    public string Desactivado { get; set; }
}

/// <summary>
/// Links a login name in User to an employee through IdEmpleado.
/// </summary>
[Table("Usuarios")]
public class Usuario: BaseEntity
{

    public string User { get; set; }

    public string Estado { get; set; }

    public int IdEmpleado { get; set; }
}
