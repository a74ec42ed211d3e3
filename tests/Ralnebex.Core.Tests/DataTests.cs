/*
 * Runs against a live PostgreSQL database: Database.Open builds the context and, under a lock,
 * applies the schema and seed before any test touches it. The first test writes one Persona and
 * reads it back through BaseRepository in three ways: a plain page, a PersonaFilter and a raw SQL
 * query. The second only reads the connection string the context was built with and checks that
 * the user, password and database come back intact. The third checks the keys and table names that
 * the entity configurations give the EF model.
 */
using Microsoft.EntityFrameworkCore;
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Repository;
using Xunit;

namespace Ralnebex.Core.Tests;

public class DataTests
{
    [Fact]
    public void RepositoryReadsPostgreSqlThroughFilterAndQuery()
    {
        using var db = Database.Open();
        // The first 11 hex digits of a fresh GUID give a cedula that no earlier run or parallel
        // test can share, so each lookup by cedula below sees only this row.
        var cedula = Guid.NewGuid().ToString("N")[..11];
        // The four related objects are new, so SaveChanges inserts them with the person, and
        // Provincia is read afterwards to build the filter.
        var persona = new Persona
        {
            Nombres = "Ana " + cedula, Apellidos = "Pérez", Cedula = cedula, EstadoCivil = "SOLTERA", Sexo = "F",
            PLugarTrabajo = new LugarTrabajo { NombreLugar = "Escuela", Estado = true },
            PProvincia = new Provincia { NombreProvincia = "Santiago", Estado = true },
            Referencia = new Referencia { NombreReferencia = "Juan", Estado = true },
            POcupacion = new Ocupacion { NombreOcupacion = "Maestra", Estado = true },
        };
        db.Set<Persona>().Add(persona);
        db.SaveChanges();

        var repository = new BaseRepository<Persona>(db);
        // The wide page range keeps the new row in the result even when earlier runs have left
        // other rows in the table.
        Assert.Contains(repository.GetAll(0, 100000).ToList(), p => p.Cedula == cedula);

        var filter = new PersonaFilter { Cedula = cedula, Provincia = persona.Provincia.ToString() };
        var found = repository.GetAll(filter).ToList();
        Assert.Equal(persona.Idpersona, Assert.Single(found).Idpersona);

        // Keeping the cedula but shifting Provincia by one must give no rows, so the filter has to
        // apply both conditions together, not either one.
        filter.Provincia = (persona.Provincia + 1).ToString();
        Assert.Empty(repository.GetAll(filter).ToList());

        // The raw query names the table personal.persona, so this checks that Persona maps to that
        // schema and table, and that the accented "Pérez" survives the round trip.
        var byQuery = repository.GetAllByQuery("SELECT * FROM personal.persona", 0, 100000).Where(p => p.Cedula == cedula).ToList();
        Assert.Equal("Pérez", Assert.Single(byQuery).Apellidos);
    }

    [Fact]
    public void ConnectionStringKeepsASeparatorInThePassword()
    {
        // "clave;123" holds the connection string separator; parsing the result back must still
        // give the whole password. This test never calls Database.Open, so it does no seeding.
        using var db = (PgSqlContext)PgSqlContext.CreateContext(Database.Configuration, "ana", "clave;123", Database.Name);
        var connection = new Npgsql.NpgsqlConnectionStringBuilder(db.Database.GetConnectionString());
        Assert.Equal(("ana", "clave;123", Database.Name), (connection.Username, connection.Password, connection.Database));
    }

    [Fact]
    public void ModelComesFromTheEntityConfigurations()
    {
        using var db = Database.Open();
        var model = db.Model;
        // Key properties come back in configured order, so a composite key declared in another
        // order fails here.
        Assert.Equal(new[] { "IdPrestamo", "Letra" }, model.FindEntityType(typeof(EncPrestamo)).FindPrimaryKey().Properties.Select(p => p.Name));
        Assert.Equal(new[] { "IdCuota", "IdPrestamo", "Letra" }, model.FindEntityType(typeof(DetPrestamo)).FindPrimaryKey().Properties.Select(p => p.Name));
        Assert.Equal("Usuarios", model.FindEntityType(typeof(Entities.Usuario.Usuario)).GetTableName());
        // PersonaDto must be in the model, or FindEntityType gives null and the call throws, but
        // it must have no primary key.
        Assert.Null(model.FindEntityType(typeof(PersonaDto)).FindPrimaryKey());
    }
}
