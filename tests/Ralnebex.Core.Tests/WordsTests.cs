/*
 * Tests the Spanish wording helpers in MetodosGenerales. Convertir writes amounts in words, with
 * cents as "con NN/100", and rejects −1 and 1,000,000,000. FechaEnLetras writes a date in words
 * with numerals in parentheses. DuracionEnLetras splits a span into years, months and days and
 * leaves out zero parts.
 */
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

public class WordsTests
{
    [Fact]
    public void AmountsInSpanishWords()
    {
        Assert.Equal("cero", MetodosGenerales.Convertir(0));
        Assert.Equal("cien", MetodosGenerales.Convertir(100));
        Assert.Equal("ciento veintiuno con 50/100", MetodosGenerales.Convertir(121.50m));
        Assert.Equal("mil novecientos noventa y nueve", MetodosGenerales.Convertir(1999));
        Assert.Equal("un millón doscientos mil", MetodosGenerales.Convertir(1200000));
        // No "y" joins millions to units: 500,000,005 reads "quinientos millones cinco".
        Assert.Equal("quinientos millones cinco", MetodosGenerales.Convertir(500000005));
        Assert.Throws<ArgumentException>(() => MetodosGenerales.Convertir(-1));
        Assert.Throws<ArgumentException>(() => MetodosGenerales.Convertir(1000000000));
    }

    [Fact]
    public void DatesInSpanishWords()
    {
        Assert.Equal("Un (1) días, del mes de marzo, del año Dos Mil veinticinco (2025)", MetodosGenerales.FechaEnLetras(new DateTime(2025, 3, 1)));
        Assert.Equal("Treinta y uno (31) días, del mes de diciembre, del año Dos Mil (2000)", MetodosGenerales.FechaEnLetras(new DateTime(2000, 12, 31)));
    }

    [Fact]
    public void DurationsInSpanishWords()
    {
        var start = new DateTime(2025, 1, 15);
        Assert.Equal("Uno (1) día", MetodosGenerales.DuracionEnLetras(start, start.AddDays(1)));
        // January 1 to January 31 counts as 30 days, so the end day is not included.
        Assert.Equal("Treinta (30) días", MetodosGenerales.DuracionEnLetras(new DateTime(2025, 1, 1), new DateTime(2025, 1, 31)));
        // From January 15, two months reach March 15, and the three days left reach March 18.
        Assert.Equal("Dos (2) meses y Tres (3) días", MetodosGenerales.DuracionEnLetras(start, new DateTime(2025, 3, 18)));
        Assert.Equal("Uno (1) año", MetodosGenerales.DuracionEnLetras(start, new DateTime(2026, 1, 15)));
        // Two years reach 2027-01-15, one month reaches February 15, and five days reach February
        // 20.
        Assert.Equal("Dos (2) años, Uno (1) mes y Cinco (5) días", MetodosGenerales.DuracionEnLetras(start, new DateTime(2027, 2, 20)));
        Assert.Equal("Uno (1) año y Seis (6) meses", MetodosGenerales.DuracionEnLetras(start, new DateTime(2026, 7, 15)));
        // An end before the start is refused.
        Assert.Throws<ArgumentException>(() => MetodosGenerales.DuracionEnLetras(start, start.AddDays(-1)));
    }
}
