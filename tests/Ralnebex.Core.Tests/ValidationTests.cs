/*
 * Tests ValidateDataAnnotation on single objects and lists, members excepted from it, and
 * PagareParams setters. Valid() builds an Oposicion that passes every check, and each test clears
 * one field to make it fail.
 */
using Ralnebex.Core.Entities;
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

public class ValidationTests
{
    private static Oposicion Valid() => new Oposicion
    {
        IdPersona = 1, Identidad = 1, Valor = 10, Fecha = DateTime.Today, Detalle = "d", Dependencia = "x", IdTipoNotificacion = 1,
    };

    [Fact]
    public void DataAnnotationsAreCheckedOneByOneOrAsAList()
    {
        Valid().ValidateDataAnnotation();
        var missing = Valid();
        missing.Detalle = null;
        // A plain Exception is thrown whose message names the member, and its inner exception's
        // message is the member name alone.
        var error = Assert.Throws<Exception>(() => missing.ValidateDataAnnotation());
        Assert.Contains("Detalle", error.Message);
        Assert.Equal("Detalle", error.InnerException.Message);

        new[] { Valid(), Valid() }.ValidateDataAnnotationEnumerable();
        // One invalid item is enough to fail the whole list.
        Assert.Throws<Exception>(() => new[] { Valid(), missing }.ValidateDataAnnotationEnumerable());

        var badMail = new Persona { EstadoCivil = "S", Sexo = "F", Correo = "no-mail" };
        Assert.Contains("Correo", Assert.Throws<Exception>(() => badMail.ValidateDataAnnotation()).Message);
    }

    [Fact]
    public void ExceptedMembersAreNotReported()
    {
        var missing = Valid();
        missing.Detalle = null;
        // The excepted name is matched without regard to case, so "detalle" skips Detalle.
        missing.ValidateDataAnnotation("detalle");
        missing.Dependencia = null;
        // Excepting Detalle no longer helps once Dependencia is null too.
        Assert.Throws<Exception>(() => missing.ValidateDataAnnotation("Detalle"));
    }

    [Fact]
    public void PagareParamsRequireTextAndTrimIt()
    {
        var pagare = new PagareParams { Notario = "  Juan Pérez " };
        Assert.Equal("Juan Pérez", pagare.Notario);
        Assert.Equal(string.Empty, pagare.Testigo1);
        // Blank text is refused with ArgumentException, and ParamName names the property.
        var error = Assert.Throws<ArgumentException>(() => pagare.CedulaDeudor = " ");
        Assert.Equal("CedulaDeudor", error.ParamName);
        Assert.Throws<ArgumentException>(() => pagare.Fecha = null);
        // SexoDeudor accepts null without throwing.
        pagare.SexoDeudor = null;
    }
}
