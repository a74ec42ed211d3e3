/*
 * Checks the helper extensions: copying objects through JSON, response wrappers, collections, JSON
 * output, the string helpers Nvl, Equal, Distinct and Truncate, and the fields that
 * ExceptionRalnebex fills from its constructors and from SetErrorCode.
 */
using Ralnebex.Core.Dtos;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Exceptions;
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

public class HelperTests
{
    [Fact]
    public void MapCopiesByNameThroughJson()
    {
        // Map copies properties by name through JSON; Estado is never set here, so its true value
        // comes from a default on the DTO or on GestionCobro.
        var dto = new GestionCobroCreateDto { FechaGestion = new DateTime(2026, 5, 1), IdPrestamo = 5, Letra = "B", IdCuota = 2, Resultado = "PROMESA", MontoCompromiso = 150.5m };
        var gestion = dto.Map<GestionCobroCreateDto, GestionCobro>();
        Assert.Equal((5, "B", 2, "PROMESA", 150.5m), (gestion.IdPrestamo, gestion.Letra, gestion.IdCuota, gestion.Resultado, gestion.MontoCompromiso));
        Assert.True(gestion.Estado);
        // A null source maps to null instead of throwing.
        Assert.Null(((GestionCobroCreateDto)null).Map<GestionCobroCreateDto, GestionCobro>());
    }

    [Fact]
    public async Task ResponsesCollectionsAndJson()
    {
        var response = new List<int> { 1, 2 }.GetResponse();
        // GetResponse wraps the value unchanged with Status SUCCESS, and GetResponseAsync does the
        // same behind a task.
        Assert.Equal("SUCCESS", response.Status);
        Assert.Equal(new[] { 1, 2 }, response.Data);
        Assert.Equal("x", (await "x".GetResponseAsync()).Data);
        Assert.Equal(new[] { 3, 4 }, new[] { 3, 4 }.ToObservableCollection());
        // A null sequence gives an empty collection, not null.
        Assert.Empty(((IEnumerable<int>)null).ToObservableCollection());
        // Removing "IdTipoPago":0, leaves the expected text only if the key is written first with
        // the value 0, followed by the other properties with no spaces.
        Assert.Equal("{\"Descripcion\":\"a\",\"Estado\":true}", new TipoPago { Descripcion = "a", Estado = true }.ToJson().Replace("\"IdTipoPago\":0,", ""));
    }

    [Fact]
    public void StringRules()
    {
        // Nvl falls back to the default for a null or whitespace-only string and for a null int?.
        Assert.Equal("d", ((string)null).Nvl("d"));
        Assert.Equal("d", "  ".Nvl("d"));
        Assert.Equal("v", "v".Nvl("d"));
        Assert.Equal(5, ((int?)null).Nvl(5));

        // Equal ignores case unless caseSentitive is set, and treats null and blank as equal;
        // Distinct is its negation.
        Assert.True("Ana".Equal("ANA"));
        Assert.False("Ana".Equal("ANA", caseSentitive: true));
        Assert.True(((string)null).Equal(" "));

        Assert.False("Ana".Distinct("ANA"));
        Assert.True("Ana".Distinct("ANA", caseSentitive: true));
        Assert.True("Ana".Distinct("Eva"));

        // Truncate keeps at most the given number of characters, leaves shorter strings unchanged
        // and gives null for null.
        Assert.Equal("abc", "abcdef".Truncate(3));
        Assert.Equal("ab", "ab".Truncate(3));
        Assert.Null(((string)null).Truncate(3));
    }

    [Fact]
    public void ExceptionRalnebexCarriesItsFields()
    {
        // Status and Title are upper-cased, accents kept ("título" becomes "TÍTULO"), while
        // Details stays as given.
        var error = new ExceptionRalnebex("falló", "detalle", "warning", "título");
        Assert.Equal(("WARNING", "TÍTULO", "detalle"), (error.Status, error.Title, error.Details));
        var coded = new ExceptionRalnebex("falló", "E01");
        // The two-string constructor takes the second string as the code and defaults Status to
        // ERROR and Title to EXCEPTION RALNEBEX.
        Assert.Equal(("ERROR", "EXCEPTION RALNEBEX", "E01"), (coded.Status, coded.Title, coded.Code));
        // SetErrorCode returns an object carrying the new code and the remaining arguments in
        // order as Meta.
        var thrown = new ExceptionRalnebex("x").SetErrorCode("E02", 1, "a");
        Assert.Equal("E02", thrown.Code);
        Assert.Equal(new object[] { 1, "a" }, thrown.Meta);
    }
}
