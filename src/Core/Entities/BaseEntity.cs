/*
 * Empty base class; Concepto, DetPrestamo, EncPrestamo, Entidad and Oposicion derive from it.
 */
namespace Ralnebex.Core.Entities;

public class BaseEntity
{

}
