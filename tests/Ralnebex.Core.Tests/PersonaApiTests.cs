/*
 * Tests the persona endpoints through clients made by MetodosGenerales.StartServiceApi against the
 * running loan API. The fixture's login is a precondition for every test. NewPersona creates a
 * borrower with fresh lookup values and reads it back, and PrestamoApiTests reuses it to get a
 * persona of its own. The tests cover creating and finding borrowers, bulk creation, bank
 * accounts, oposiciones, lookup lists and the teacher registry queried by cedula.
 */
using Ralnebex.Core.dto_s;
using Ralnebex.Core.endpoints;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Refit;
using Xunit;

namespace Ralnebex.Core.Tests;

[Collection("LoanApi")]
public class PersonaApiTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own client.
    /// </summary>
    private readonly IPersonaEndPoint api = MetodosGenerales.StartServiceApi<IPersonaEndPoint>();

    /// <summary>
    /// Fails every test at once when the fixture's login was refused, instead of failing later on
    /// an unauthorised call.
    /// </summary>
    public PersonaApiTests(LoanApiFixture fixture) => Assert.True(fixture.LoggedIn);

    /// <summary>
    /// Uses the first of each active lookup list, except provincia, which takes index 1, so at
    /// least two provincias must exist; LookupsList checks that. The row it returns is the one the
    /// server stored, including its Idpersona.
    /// </summary>
    internal static async Task<Persona> NewPersona(IPersonaEndPoint api, string nombres = null)
    {
        var datos = (await api.GetDatosPersona(false)).Data;
        // The "N" format gives 32 hex digits without dashes; the first 11 make a cedula that
        // earlier runs are unlikely to have used.
        var cedula = Guid.NewGuid().ToString("N")[..11];
        var persona = new Persona
        {
            Nombres = nombres ?? "Ana " + cedula, Apellidos = "Pérez", Cedula = cedula, EstadoCivil = "SOLTERA", Sexo = "F",
            LugarTrabajo = datos.LugarTrabajos[0].IdLugar, Provincia = datos.Provincias[1].IdProvincia,
            ReferidoPor = datos.Referencias[0].IdReferencia, Ocupacion = datos.Ocupaciones[0].IdOcupacion,
        };
        Assert.Equal("SUCCESS", (await api.CreatePersona(persona)).Status);
        // Assert.Single also proves that the cedula filter matches exactly one row.
        return Assert.Single((await api.GetPersona(new PersonaFilter { Cedula = cedula })).Data);
    }

    [Fact]
    public async Task BorrowerIsCreatedFoundAndGetsAccountsAndOposiciones()
    {
        var persona = await NewPersona(api);
        Assert.Equal("Pérez", persona.Apellidos);
        // The name includes the unique cedula, so the name and provincia filter should match only
        // this borrower.
        var byName = (await api.GetPersona(new PersonaFilter { Nombres = persona.Nombres, Provincia = persona.Provincia.ToString() })).Data;
        Assert.Equal(persona.Idpersona, Assert.Single(byName).Idpersona);

        var segunda = new Persona { Nombres = "Masiva", Cedula = Guid.NewGuid().ToString("N")[..11], EstadoCivil = "S", Sexo = "M",
            LugarTrabajo = persona.LugarTrabajo, Provincia = persona.Provincia, ReferidoPor = persona.ReferidoPor, Ocupacion = persona.Ocupacion };
        // The bulk call is given a list of one, and the row is then looked up by its own cedula.
        await api.CreatePersonaMasiva(new List<Persona> { segunda });
        Assert.Single((await api.GetPersona(new PersonaFilter { Cedula = segunda.Cedula })).Data);

        var cuenta = (await api.InsertCuenta(new CuentaBanco { IdPersona = persona.Idpersona, Descripcion = "Nómina", NoCuenta = "123" })).Data;
        Assert.True(cuenta.IdCuenta > 0);
        await api.InsertCuenta(new CuentaBanco { IdPersona = persona.Idpersona, Descripcion = "Ahorro", NoCuenta = "456" });
        // Accounts come back in insertion order, so "123" precedes "456"; deleting the first
        // leaves only "456".
        Assert.Equal(new[] { "123", "456" }, (await api.GetCuenta(persona.Idpersona)).Data.Select(c => c.NoCuenta));
        await api.DeleteCuenta(cuenta);
        Assert.Equal("456", Assert.Single((await api.GetCuenta(persona.Idpersona)).Data).NoCuenta);

        var entidad = (await api.GetEntidades()).Data[0];
        var tipo = (await api.GetTipoNotificacion()).Data[0];
        var oposicion = (await api.InsertOposicion(new Oposicion
        {
            IdPersona = persona.Idpersona, Identidad = entidad.Id, IdTipoNotificacion = tipo.Id, Valor = 5000,
            Fecha = DateTime.Today, Detalle = "Embargo", Dependencia = "Juzgado", Estado = true,
        })).Data;
        var listed = Assert.Single((await api.GetOposicion(persona)).Data);
        // The listed oposición carries the descriptions of its entidad and notification type, not
        // only their ids.
        Assert.Equal((oposicion.Id, entidad.Descripcion, tipo.Descripcion), (listed.Id, listed.DescripcionEntidad, listed.DescTipoNotificacion));
        await api.DeleteOposicion(oposicion);
        Assert.Empty((await api.GetOposicion(persona)).Data);
    }

    [Fact]
    public async Task LookupsList()
    {
        var activos = (await api.GetDatosPersona(false)).Data;
        Assert.True(activos.Provincias.Count >= 2 && activos.LugarTrabajos.Count >= 2 && activos.Ocupaciones.Count >= 2 && activos.Referencias.Count >= 2);
        // The true variant must list at least as many provincias as the active list read with
        // false.
        Assert.True((await api.GetDatosPersona(true)).Data.Provincias.Count >= activos.Provincias.Count);
        Assert.NotEmpty((await api.GetEntidades()).Data);
        Assert.NotEmpty((await api.GetTipoNotificacion()).Data);
    }

    [Fact]
    public async Task TeacherRegistryAnswersByCedula()
    {
        var maestro = await api.GetInfoCliente(new MinerdRequest { Cedula = "001-1234567-8", DigitosCuenta = "1234" });
        Assert.Equal(("MARIA ALTAGRACIA", "PEREZ GOMEZ"), (maestro.Nombre, maestro.Apellidos));
        // Built with Refit straight from the base URL, not through StartServiceApi.
        var registry = RestService.For<IPersonaEndPoint>(Global.BaseUrl);
        Assert.Equal("JOSE RAMON", (await registry.GetInfoCliente1(new MinerdRequest { Cedula = "00298765432" })).Nombre);
        // Refit raises ApiException on a non-success status, and an unknown cedula must come back
        // as 404.
        var missing = await Assert.ThrowsAsync<ApiException>(() => api.GetInfoCliente(new MinerdRequest { Cedula = "999" }));
        Assert.Equal(System.Net.HttpStatusCode.NotFound, missing.StatusCode);
    }
}
