// Part of the loan API stand-in: the schema from the context's model and a few rows of each lookup.
using Microsoft.EntityFrameworkCore;
using Ralnebex.Core;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Entities.Usuario;

namespace LoanApi;

public static class Seed
{
    public static void Run(PgSqlContext db, string codUsuario)
    {
        db.Database.EnsureCreated();
        AddIfEmpty(db,
            new Provincia { NombreProvincia = "SANTO DOMINGO", Estado = true },
            new Provincia { NombreProvincia = "SANTIAGO", Estado = true });
        AddIfEmpty(db,
            new LugarTrabajo { NombreLugar = "ESCUELA BASICA LAS FLORES", Estado = true },
            new LugarTrabajo { NombreLugar = "LICEO JUAN PABLO DUARTE", Estado = true });
        AddIfEmpty(db,
            new Ocupacion { NombreOcupacion = "MAESTRO", Estado = true },
            new Ocupacion { NombreOcupacion = "DIRECTOR", Estado = true });
        AddIfEmpty(db,
            new Referencia { NombreReferencia = "OFICINA", Estado = true },
            new Referencia { NombreReferencia = "CLIENTE", Estado = true });
        AddIfEmpty(db,
            new Entidad { Descripcion = "BANCO DE RESERVAS", Estado = true },
            new Entidad { Descripcion = "ASOCIACION POPULAR", Estado = true });
        AddIfEmpty(db,
            new TipoNotificacion { Descripcion = "EMBARGO RETENTIVO", Estado = true },
            new TipoNotificacion { Descripcion = "OPOSICION A PAGO", Estado = true });
        AddIfEmpty(db,
            new TipoPrestamo { Descripcion = "PRESTAMO PERSONAL", Letra = "P", TipoInteres = "FIJO", Estado = true },
            new TipoPrestamo { Descripcion = "PRESTAMO CON OPOSICION", Letra = "O", TipoInteres = "FIJO", RequiereOposicion = true, Estado = true });
        AddIfEmpty(db,
            new TipoPago { Descripcion = "EFECTIVO", Estado = true },
            new TipoPago { Descripcion = "TRANSFERENCIA", Estado = true });
        AddIfEmpty(db, new Concepto { Descripcion = "ERROR DE DIGITACION", Estado = true });
        AddIfEmpty(db, new DatoLegal
        {
            NombreCompleto = "LIC. PEDRO MARTINEZ", Direccion = "C/ DUARTE 10, SANTO DOMINGO", Sexo = "M",
            EstadoCivil = "CASADO", Cedula = "00100000001", NoNotario = "1234", Tipo = "NOTARIO",
        });
        if (!db.Set<Usuario>().Any(u => u.CodUsuario == codUsuario))
        {
            db.Set<Usuario>().Add(new Usuario(0, codUsuario, codUsuario.ToUpper(), codUsuario + "@localhost", null, true));
        }
        db.SaveChanges();
    }

    private static void AddIfEmpty<T>(PgSqlContext db, params T[] rows) where T : class
    {
        if (!db.Set<T>().Any())
        {
            db.Set<T>().AddRange(rows);
        }
    }
}
