/*
 * Checks the SQL text that filter objects build with BuildQuery and that the WhereSql string
 * extension produces. The expected strings are compared character for character, double spaces
 * included, so any change to spacing in the builders breaks these tests.
 */
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

public class FilterTests
{
    [Fact]
    public void BuildQueryTurnsEachKindOfFilterIntoSql()
    {
        // FechaConclusionN and FechaConclusion only test for null or not null, so their value "x"
        // is never written into the SQL.
        var filter = new PrestamoFilter
        {
            IdPrestamo = "27",
            FechaInicial = "2026-01-01",
            FechaFinal = "2026-12-31",
            FechaConclusionN = "x",
        };
        // BuildQuery(true) starts with WHERE 1 = 1 so that every condition can begin with AND;
        // without the argument, only the AND clauses come back.
        Assert.Equal(" WHERE 1 = 1 AND  idprestamo = '27' AND fecha >= '2026-01-01' AND fecha <= '2026-12-31' AND fechaconclusion  is null  ",
            filter.BuildQuery(true));
        Assert.Equal(" AND  fechaconclusion  is not null  ", new PrestamoFilter { FechaConclusion = "x" }.BuildQuery());
        // Text fields match with LIKE and a % on both sides of the value.
        Assert.Equal(" AND  nombres LIKE '%Ana%'", new PersonaFilter { Nombres = "Ana" }.BuildQuery());
        // A property without a Column attribute filters on its own name.
        Assert.Equal(" AND  Descripcion LIKE '%a%'", new PruebaFilter { Descripcion = "a", B = "ignored" }.BuildQuery());
    }

    [Fact]
    public void BuildQueryStripsInjectionCharactersAndEscapesDates()
    {
        // The quote, '=', ';' and '-' are removed: "Ana' OR 1=1; --" becomes "Ana OR 11 ", keeping
        // the space that stood before the dashes.
        Assert.Equal(" AND  nombres LIKE '%Ana OR 11 %'", new PersonaFilter { Nombres = "Ana' OR 1=1; --" }.BuildQuery());
        // The C field keeps its quote and doubles it, so "2026'" becomes '2026''' inside the
        // literal, where a text field would strip it.
        Assert.Equal(" AND  C > '2026'''", new PruebaFilter { C = "2026'" }.BuildQuery());
        // Only stripped characters: nothing is left, so no condition.
        Assert.Equal(" WHERE 1 = 1 ", new PersonaFilter { Cedula = "%;--" }.BuildQuery(true));
    }

    [Fact]
    public void WhereSqlAddsWhereOnlyWhenTheOuterQueryHasNone()
    {
        // Only a WHERE outside parentheses counts, so the inner one is ignored, WHERE 1 = 1 is
        // added, and the arguments are joined with spaces.
        Assert.Equal("SELECT * FROM (SELECT 1 WHERE true) t WHERE 1 = 1 AND a = 1", "SELECT * FROM (SELECT 1 WHERE true) t".WhereSql("AND", "a = 1"));
        Assert.Equal("SELECT * FROM (SELECT 1) WHERE b = 2 AND a = 1", "SELECT * FROM (SELECT 1) WHERE b = 2".WhereSql("AND a = 1"));
        Assert.Equal("SELECT * FROM t WHERE 1 = 1 AND a = 1", "SELECT * FROM t".WhereSql("AND a = 1"));
        // The parentheses in upper(b) do not hide the WHERE after them, so the condition is simply
        // appended.
        Assert.Equal("SELECT upper(b) FROM t WHERE b = 'x' AND a = 1", "SELECT upper(b) FROM t WHERE b = 'x'".WhereSql("AND a = 1"));
    }
}
