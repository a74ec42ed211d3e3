/*
 * Checks the computed properties of loans, instalments, payments, people and oppositions entirely
 * in memory, with no database. Loan() builds one loan whose four instalments cover each payment
 * case, and the first two tests read their totals and descriptions from it.
 */
using Ralnebex.Core.Entities;
using Xunit;

namespace Ralnebex.Core.Tests;

public class EntityTests
{
    /// <summary>
    /// Every instalment has Cuota 1000 and MontoInteres 150, so each holds 850 of capital; the
    /// header says 2000 capital and 300 interest.
    /// </summary>
    private static EncPrestamo Loan() => new EncPrestamo
    {
        IdPrestamo = 27, Letra = "A", MontoCapital = 2000, MontoInteres = 300,
        DetPrestamo =
        {
            new DetPrestamo { Cuota = 1000, MontoInteres = 150 },                   // unpaid, nothing paid
            new DetPrestamo { Cuota = 1000, MontoInteres = 150, MontoPago = 900 },  // paid above the interest
            new DetPrestamo { Cuota = 1000, MontoInteres = 150, MontoPago = 100 },  // paid below the interest
            new DetPrestamo { Cuota = 1000, MontoInteres = 150, MontoPago = 1000, Pagada = true },
        },
    };

    [Fact]
    public void LoanFiguresCountOnlyUnpaidInstalments()
    {
        var loan = Loan();
        // A payment covers interest first and then capital: 900 pays 150 interest and 750 capital,
        // leaving 850 − 750 = 100; a payment of 100 is below the interest, so all 850 stays owed.
        // The paid fourth instalment is left out.
        Assert.Equal(850 + 100 + 850, loan.CapitalFaltante);
        // Interest owed is 150 where nothing was paid, 0 where 900 covered it, and 150 − 100 = 50
        // where the payment fell short.
        Assert.Equal(150 + 0 + 50, loan.InteresFaltante);
        // 2300 equals the header's MontoCapital plus MontoInteres; the payments only add up to 900
        // + 100 + 1000 = 2000.
        Assert.Equal(2300, loan.MontoPagado);
        // The description is Letra, a dash, then IdPrestamo padded to four digits: 27 gives
        // "A-0027".
        Assert.Equal("A-0027", loan.PrestamoDesc);
        // A loan with no instalments gives 0 rather than throwing.
        Assert.Equal(0, new EncPrestamo().CapitalFaltante);
    }

    [Fact]
    public void StatesAndDescriptions()
    {
        var loan = Loan();
        // Loan() never sets Estado, so a new loan counts as active; a conclusion date turns it
        // into CONCLUIDO, but Estado false wins over the date.
        Assert.Equal("ACTIVO", loan.EstadoDesc);
        loan.FechaConclusion = DateTime.Today;
        Assert.Equal("CONCLUIDO", loan.EstadoDesc);
        loan.Estado = false;
        Assert.Equal("DESACTIVADO", loan.EstadoDesc);

        Assert.Equal("SI", loan.DetPrestamo[3].PagadaDesc);
        Assert.Equal("NO", loan.DetPrestamo[0].PagadaDesc);
        // Capital is Cuota minus MontoInteres, 1000 − 150 = 850, whether or not anything was paid.
        Assert.Equal(850, loan.DetPrestamo[0].Capital);

        // The payment number puts IdPago first, padded to six digits, and Letra after it, the
        // reverse of the loan description.
        Assert.Equal("000042-A", new Pago { IdPago = 42, Letra = "A" }.PagoNo);
        Assert.Equal("DESACTIVADO", new Pago().EstadoDesc);
        Assert.Equal("ACTIVO", new Pago { Estado = true }.EstadoDesc);
        // An inactive Entidad reads INACTIVO, while an inactive Pago reads DESACTIVADO.
        Assert.Equal("INACTIVO", new Entidad().EstadoDesc);
        Assert.Equal("ACTIVO", new Entidad { Estado = true }.EstadoDesc);
    }

    [Fact]
    public void PersonaAndOposicionReadTheirRelations()
    {
        var persona = new Persona { Nombres = "Ana", Apellidos = "Pérez" };
        Assert.Equal("Ana Pérez", persona.NombreCompleto);
        // A new Persona already has an Oposiciones collection; only an oposicion with Estado true
        // counts, so a single inactive one leaves this false.
        Assert.False(persona.TieneOposicion);
        persona.Oposiciones.Add(new Oposicion { Estado = false });
        Assert.False(persona.TieneOposicion);
        persona.Oposiciones.Add(new Oposicion { Estado = true });
        Assert.True(persona.TieneOposicion);

        var oposicion = new Oposicion
        {
            Estado = true, Persona = persona,
            Entidad = new Entidad { Descripcion = "Banco" },
            TipoNotificacion = new TipoNotificacion { Descripcion = "Embargo" },
        };
        Assert.Equal("ACTIVO", oposicion.EstadoDesc);
        Assert.Equal("Ana Pérez", oposicion.NombrePersona);
        Assert.Equal("Banco", oposicion.DescripcionEntidad);
        Assert.Equal("Embargo", oposicion.DescTipoNotificacion);
        // With no Persona attached, the name reads null rather than throwing.
        Assert.Null(new Oposicion().NombrePersona);
        Assert.Equal("INACTIVO", new Oposicion().EstadoDesc);
    }
}
