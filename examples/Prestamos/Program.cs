/*
 * Drives the loan API end to end from the command line. It logs in, creates a person, finds that
 * person again by name, opens a two-cuota loan for them, pays the first cuota and lists the loan's
 * payments. Each step feeds the next: the persona's id goes into the loan, and the loan returned
 * by CreatePrestamo is sent back with the payment. Fewer than four arguments throw
 * IndexOutOfRangeException before any request is made.
 */
using Ralnebex.Core;
using Ralnebex.Core.Dto_s.User;
using Ralnebex.Core.Dtos;
using Ralnebex.Core.endpoints;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;

// Usage: Prestamos <api url> <user> <password> <database>
Global.BaseUrl = args[0];
if (!await Global.LoadSessionUser(new UserLoginDto { Usuario = args[1], Password = args[2], DataBase = args[3] }))
{
    Console.Error.WriteLine("Login refused");
    return 1;
}
Console.WriteLine($"Logged in as {Global.Usuario.Username}, hub connection {Global.HubConnectionRalnebex.ConnectionId}");

var personas = MetodosGenerales.StartServiceApi<IPersonaEndPoint>();
var prestamos = MetodosGenerales.StartServiceApi<IPrestamoEndPonit>();

var datos = (await personas.GetDatosPersona(false)).Data;
// Single below throws when the filter matches more than one row, so the name carries the time to
// the millisecond, for example "Ejemplo 143015123" at 14:30:15.123.
var nombres = "Ejemplo " + DateTime.Now.ToString("HHmmssfff");
// Each reference field takes the first entry of its lookup list, so an empty list throws at [0].
Console.WriteLine("CreatePersona: " + (await personas.CreatePersona(new Persona
{
    Nombres = nombres, Apellidos = "Prestamos", Cedula = DateTime.Now.ToString("yyMMddHHmmss"), EstadoCivil = "SOLTERO", Sexo = "M",
    LugarTrabajo = datos.LugarTrabajos[0].IdLugar, Provincia = datos.Provincias[0].IdProvincia,
    ReferidoPor = datos.Referencias[0].IdReferencia, Ocupacion = datos.Ocupaciones[0].IdOcupacion,
})).Status);
var persona = (await personas.GetPersona(new PersonaFilter { Nombres = nombres })).Data.Single();
Console.WriteLine($"GetPersona: {persona.Idpersona} {persona.NombreCompleto}");

// The amounts agree: two cuotas of 1100, each 1000 capital plus 100 interest, add up to
// MontoCapital 2000 and MontoInteres 200.
var prestamo = (await prestamos.CreatePrestamo(new EncPrestamo
{
    IdTipoPrestamo = (await prestamos.TipoPrestamos()).Data[0].Id, IdPersona = persona.Idpersona, Tasa = 5, Plazo = 2,
    MontoPrestamo = 2000, MontoCapital = 2000, MontoInteres = 200, Usuario = args[1],
    DetPrestamo =
    {
        new DetPrestamo { Cuota = 1100, MontoCapital = 1000, MontoInteres = 100, Fecha = DateTime.Today.AddMonths(1) },
        new DetPrestamo { Cuota = 1100, MontoCapital = 1000, MontoInteres = 100, Fecha = DateTime.Today.AddMonths(2) },
    },
})).Data;
Console.WriteLine($"CreatePrestamo: {prestamo.PrestamoDesc}, {prestamo.DetPrestamo.Count} cuotas, capital faltante {prestamo.CapitalFaltante}");

// A Monto of 1100 on IdCuota 1 matches that cuota in full.
var pago = (await prestamos.ProcesarPago(new PagoDto
{
    IdCuota = 1, NotaPago = "Cuota 1", EncPrestamo = prestamo,
    TipoPago = (await prestamos.GetTipoPago()).Data[0], Pago = new Pago { Monto = 1100, Usuario = args[1] },
})).Data;
// Index [0] is printed as cuota 1, which holds only if the cuotas come back in IdCuota order.
Console.WriteLine($"ProcesarPago: cuota 1 pagada={pago.DetPrestamos[0].PagadaDesc}, capital faltante {pago.EncPrestamo.CapitalFaltante}");

foreach (var p in (await prestamos.GetPagoPrestamo(prestamo)).Data)
{
    Console.WriteLine($"GetPagoPrestamo: {p.PagoNo} {p.Monto} {p.EstadoDesc}");
}
await Global.HubConnectionRalnebex.DisposeAsync();
return 0;
