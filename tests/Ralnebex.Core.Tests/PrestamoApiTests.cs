/*
 * Tests the loan endpoints against the running loan API: creating a loan, paying its cuotas in
 * parts, concluding, annulling payments and loans, collection listings, gestiones de cobro,
 * WhatsApp sending and lookups. Each loan test first creates its own borrower through
 * PersonaApiTests.NewPersona, so the filters by persona see only that test's rows. The payment
 * steps run in order on one loan, and each assertion depends on the balances left by the calls
 * before it.
 */
using Ralnebex.Core.Dtos;
using Ralnebex.Core.endpoints;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

[Collection("LoanApi")]
public class PrestamoApiTests
{
    private readonly IPrestamoEndPonit api = MetodosGenerales.StartServiceApi<IPrestamoEndPonit>();

    public PrestamoApiTests(LoanApiFixture fixture) => Assert.True(fixture.LoggedIn);

    /// <summary>
    /// Builds a 2000 loan with two cuotas of 1100 (1000 capital plus 100 interest). The first cuota
    /// falls on primeraCuota and the second a month later. The created loan must carry the Letra of
    /// the loan type used.
    /// </summary>
    private async Task<EncPrestamo> NewPrestamo(Persona persona, DateTime primeraCuota, int? idOposicion = null)
    {
        var tipo = (await api.TipoPrestamos()).Data[0];
        var prestamo = new EncPrestamo
        {
            IdTipoPrestamo = tipo.Id, IdPersona = persona.Idpersona, Tasa = 5, Plazo = 2, MontoPrestamo = 2000,
            MontoCapital = 2000, MontoInteres = 200, Usuario = Database.User, IdOposicion = idOposicion,
            DetPrestamo =
            {
                new DetPrestamo { Cuota = 1100, MontoCapital = 1000, MontoInteres = 100, Fecha = primeraCuota },
                new DetPrestamo { Cuota = 1100, MontoCapital = 1000, MontoInteres = 100, Fecha = primeraCuota.AddMonths(1) },
            },
        };
        var created = (await api.CreatePrestamo(prestamo)).Data;
        Assert.Equal(tipo.Letra, created.Letra);
        return created;
    }

    [Fact]
    public async Task LoanIsCreatedFoundPaidAndAnnulled()
    {
        var persona = await PersonaApiTests.NewPersona(MetodosGenerales.StartServiceApi<IPersonaEndPoint>());
        var prestamo = await NewPrestamo(persona, DateTime.Today.AddDays(10));
        // The server numbers the cuotas 1 and 2.
        Assert.Equal(new[] { 1, 2 }, prestamo.DetPrestamo.Select(d => d.IdCuota));

        var found = Assert.Single((await api.GetPrestamos(new PrestamoFilter { IdPersona = persona.Idpersona.ToString(), FechaConclusionN = "x" })).Data);
        // With nothing paid yet, the whole 2000 capital is still owed.
        Assert.Equal((prestamo.PrestamoDesc, 2, 2000m), (found.PrestamoDesc, found.DetPrestamo.Count, found.CapitalFaltante));
        Assert.Equal(prestamo.IdPrestamo, Assert.Single((await api.GetPrestamosActivos(persona)).Data).IdPrestamo);

        var tipoPago = (await api.GetTipoPago()).Data[0];
        var pagoDto = new PagoDto { IdCuota = 1, NotaPago = "abono", TipoPago = tipoPago, EncPrestamo = prestamo, Pago = new Pago { Monto = 600, Usuario = Database.User } };
        var abono = (await api.ProcesarPago(pagoDto)).Data;
        // 600 of cuota 1's 1100 leaves it unpaid.
        Assert.Equal((600m, false), (abono.DetPrestamos[0].MontoPago, abono.DetPrestamos[0].Pagada));
        // The same dto is reused with a new Pago, so IdCuota 1 and NotaPago "abono" carry over to
        // the second payment.
        pagoDto.Pago = new Pago { Monto = 500 };
        var saldo = (await api.ProcesarPago(pagoDto)).Data;
        // 600 + 500 = 1100 settles cuota 1. Capital owed falls to 2000 − 1000 = 1000 and the loan
        // stays active.
        Assert.Equal((1100m, true, 2), (saldo.DetPrestamos[0].MontoPago, saldo.DetPrestamos[0].Pagada, saldo.Pagos.Count));
        Assert.Equal((1000m, "ACTIVO"), (saldo.DetPrestamos[0].EncPrestamo.CapitalFaltante, saldo.EncPrestamo.EstadoDesc));
        Assert.Equal(new[] { "abono", "abono" }, saldo.Pagos.Select(p => p.NotaPAgo));

        var pagos = (await api.GetPagoPrestamo(prestamo)).Data;
        Assert.Equal(new[] { 600m, 500m }, pagos.Select(p => p.Monto));
        // A date range starting today returns the same payments as the unfiltered list; a range
        // ending yesterday returns none.
        var filtered = (await api.GetPAgos(new PagoFilter { IdPrestamo = prestamo.IdPrestamo.ToString(), Letra = prestamo.Letra, FechaInicial = DateTime.Today.ToString("yyyy-MM-dd") })).Data;
        Assert.Equal(pagos.Select(p => p.IdPago), filtered.Select(p => p.IdPago));
        Assert.Empty((await api.GetPAgos(new PagoFilter { IdPrestamo = prestamo.IdPrestamo.ToString(), Letra = prestamo.Letra, FechaFinal = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") })).Data);

        // Every cuota paid concludes the loan; annulling a payment gives its amount back and opens it again.
        var concluido = (await api.ProcesarPago(new PagoDto { IdCuota = 2, TipoPago = tipoPago, EncPrestamo = prestamo, Pago = new Pago { Monto = 1100 } })).Data;
        // Paying cuota 2's 1100 in full concludes the loan with no capital left.
        Assert.Equal(("CONCLUIDO", 0m), (concluido.EncPrestamo.EstadoDesc, concluido.DetPrestamos[1].EncPrestamo.CapitalFaltante));
        Assert.Empty((await api.GetPrestamosActivos(persona)).Data);

        var concepto = (await api.GetConceptoAnulacion()).Data[0];
        pagos[1].UsuarioAnulo = Database.User;
        pagos[1].ConceptoAnulo = concepto.Descripcion;
        // Annuls the 500 payment; the list then holds 600, 500 and 1100, with only the annulled
        // one inactive.
        await api.AnulaPago(pagos[1]);
        Assert.Equal(new[] { true, false, true }, (await api.GetPagoPrestamo(prestamo)).Data.Select(p => p.Estado));
        var abierto = Assert.Single((await api.GetPrestamosActivos(persona)).Data);
        // Cuota 1 is back to 600 paid and unpaid. The asserted 500 equals 2000 − 1000 (cuota 2) −
        // 500, the part of the 600 beyond cuota 1's 100 interest.
        Assert.Equal((600m, false, 500m), (abierto.DetPrestamo.Single(d => d.IdCuota == 1).MontoPago, abierto.DetPrestamo.Single(d => d.IdCuota == 1).Pagada, abierto.CapitalFaltante));

        prestamo.UsuarioAnulo = Database.User;
        prestamo.TextoAnulo = "duplicado";
        Assert.Equal("SUCCESS", (await api.AnularPrestamo(prestamo)).Status);
        var anulado = Assert.Single((await api.GetPrestamos(new PrestamoFilter { IdPersona = persona.Idpersona.ToString() })).Data);
        Assert.Equal(("DESACTIVADO", "duplicado"), (anulado.EstadoDesc, anulado.TextoAnulo));
        Assert.Empty((await api.GetPrestamosActivos(persona)).Data);
        // An unknown loan comes back as an ERROR status rather than an exception.
        Assert.Equal("ERROR", (await api.AnularPrestamo(new EncPrestamo { IdPrestamo = -1, Letra = "Z" })).Status);
    }

    [Fact]
    public async Task CollectionsListCuotasRegisterGestionesAndSendMessages()
    {
        var personas = MetodosGenerales.StartServiceApi<IPersonaEndPoint>();
        var persona = await PersonaApiTests.NewPersona(personas);
        var oposicion = (await personas.InsertOposicion(new Oposicion
        {
            IdPersona = persona.Idpersona, Identidad = (await personas.GetEntidades()).Data[0].Id, IdTipoNotificacion = (await personas.GetTipoNotificacion()).Data[0].Id,
            Valor = 2000, Fecha = DateTime.Today, Detalle = "Oposición", Dependencia = "Juzgado", Estado = true,
        })).Data;
        // A random day after 2031 keeps cuotas from earlier runs out of the one-day window in most
        // runs; the predicate on Idpersona still picks this borrower's row.
        var fecha = new DateTime(2031, 1, 1).AddDays(Random.Shared.Next(3000));
        var prestamo = await NewPrestamo(persona, fecha, oposicion.Id);
        Assert.Equal(prestamo.PrestamoDesc, Assert.Single((await api.GetPrestamosByOposicion(oposicion.Id)).Data).PrestamoDesc);
        var dia = new CuotaACobrarFilter { FechaInicial = fecha.ToString("yyyy-MM-dd"), FechaFinal = fecha.ToString("yyyy-MM-dd") };
        var cuota = Assert.Single((await api.GetCuotasACobrar(dia)).Data, c => c.IdPersona == persona.Idpersona);
        // The cuota lies in the future, so it is not late. The loan was created with the
        // oposición, so ConOposicion is true.
        Assert.Equal((prestamo.PrestamoDesc, 1, 1100m, false, true, persona.NombreCompleto), (cuota.PrestamoNo, cuota.CuotaNo, cuota.MontoCuota, cuota.EnAtraso, cuota.ConOposicion, cuota.NombrePersona));

        var gestion = (await api.RegistrarGestionCobro(new GestionCobroCreateDto
        {
            IdPrestamo = prestamo.IdPrestamo, Letra = prestamo.Letra, IdCuota = 1, FechaCompromisoPago = fecha,
            MontoCompromiso = 1100, UsuarioRegistro = Database.User, CanalContacto = "WHATSAPP", Resultado = "PROMESA",
        })).Data;
        Assert.True(gestion.IdGestion > 0);
        // Filtering by loan and Letra must return only the gestión just registered, joined with
        // the cuota amount and the borrower's name.
        var listed = Assert.Single((await api.GetGestionesCobro(new GestionCobroFilter { IdPrestamo = prestamo.IdPrestamo.ToString(), Letra = prestamo.Letra })).Data);
        Assert.Equal((gestion.IdGestion, prestamo.PrestamoDesc, 1100m, "PROMESA", persona.NombreCompleto), (listed.IdGestion, listed.PrestamoNo, listed.MontoCuota, listed.Resultado, listed.NombrePersona));

        var enviado = await api.EnviarWhatsApp(new WhatsAppSendRequest { NumeroCliente = "8095551234", Mensaje = "Recordatorio de pago" });
        Assert.Equal(("SUCCESS", true, 200), (enviado.Status, enviado.Data.EstadoEnvio, enviado.Data.CodigoRespuestaApi));
        // A blank number is rejected with an ERROR status, but Data is still returned with
        // EstadoEnvio false.
        var rechazado = await api.EnviarWhatsApp(new WhatsAppSendRequest { NumeroCliente = " ", Mensaje = "x" });
        Assert.Equal(("ERROR", false), (rechazado.Status, rechazado.Data.EstadoEnvio));
    }

    [Fact]
    public async Task Lookups()
    {
        Assert.NotEmpty((await api.TipoPrestamos()).Data);
        Assert.NotEmpty((await api.GetTipoPago()).Data);
        Assert.NotEmpty((await api.GetConceptoAnulacion()).Data);
        // GetDatosLegal filters by tipo; no rows exist for "OTRO".
        Assert.Equal("NOTARIO", Assert.Single((await api.GetDatosLegal("NOTARIO")).Data).Tipo);
        Assert.Empty((await api.GetDatosLegal("OTRO")).Data);
    }
}
