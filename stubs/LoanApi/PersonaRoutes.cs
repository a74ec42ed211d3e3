// Part of the loan API stand-in: the routes of IPersonaEndPoint, and the teacher registry it fronts.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Ralnebex.Core;
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Repository;
using Ralnebex.Core.Response;

namespace LoanApi;

public static class PersonaRoutes
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/Api/Persona/CreatePersona", (Persona persona, PgSqlContext db) => Save(db, () => db.Add(persona)));
        app.MapPost("/Api/Persona/CreatePersonaMasiva", (List<Persona> personas, PgSqlContext db) => Save(db, () => db.AddRange(personas)));
        app.MapGet("/Api/Persona/GetDatosPersona", (bool todas, PgSqlContext db) => new DatosPersonaDto
        {
            LugarTrabajos = db.Set<LugarTrabajo>().Where(e => todas || e.Estado).ToList(),
            Ocupaciones = db.Set<Ocupacion>().Where(e => todas || e.Estado).ToList(),
            Provincias = db.Set<Provincia>().Where(e => todas || e.Estado).ToList(),
            Referencias = db.Set<Referencia>().Where(e => todas || e.Estado).ToList(),
        }.GetResponse());
        app.MapGet("/Api/Persona/GetPersona", (HttpRequest request, PgSqlContext db) =>
        {
            var filter = QueryObject.Read<PersonaFilter>(request);
            return new BaseRepository<Persona>(db).GetAll(filter).ToList().GetResponse();
        });
        app.MapPost("/Api/Persona/InsertCuenta", (CuentaBanco cuenta, PgSqlContext db) =>
        {
            db.Add(cuenta);
            db.SaveChanges();
            return cuenta.GetResponse();
        });
        app.MapDelete("/Api/Persona/DeleteCuenta", ([FromBody] CuentaBanco cuenta, PgSqlContext db) =>
            Save(db, () => db.Set<CuentaBanco>().Where(e => e.IdCuenta == cuenta.IdCuenta).ExecuteDelete()));
        app.MapGet("/Api/Persona/GetCuenta", (int idPersona, PgSqlContext db) =>
            db.Set<CuentaBanco>().Where(e => e.IdPersona == idPersona).OrderBy(e => e.IdCuenta).ToObservableCollection().GetResponse());

        app.MapGet("/Api/Prestamo/GetOposicion", (HttpRequest request, PgSqlContext db) =>
        {
            var persona = QueryObject.Read<Persona>(request);
            return db.Set<Oposicion>().Include(e => e.Entidad).Include(e => e.TipoNotificacion)
                .Where(e => e.IdPersona == persona.Idpersona).OrderBy(e => e.Id).ToObservableCollection().GetResponse();
        });
        app.MapPost("/Api/Prestamo/InsertOposicion", (Oposicion oposicion, PgSqlContext db) =>
        {
            oposicion.ValidateDataAnnotation();
            db.Add(oposicion);
            db.SaveChanges();
            return oposicion.GetResponse();
        });
        app.MapDelete("/Api/Prestamo/DeleteOposicion", ([FromBody] Oposicion oposicion, PgSqlContext db) =>
            Save(db, () => db.Set<Oposicion>().Where(e => e.Id == oposicion.Id).ExecuteDelete()));
        app.MapGet("/Api/Prestamo/GetEntidades", (PgSqlContext db) => db.Set<Entidad>().OrderBy(e => e.Id).ToList().GetResponse());
        app.MapGet("/Api/Prestamo/GetTipoNotificacion", (PgSqlContext db) => db.Set<TipoNotificacion>().OrderBy(e => e.Id).ToList().GetResponse());

        var roster = JsonSerializer.Deserialize<List<MinerdDto>>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "maestros.json")), JsonSerializerOptions.Web);
        Func<MinerdRequest, IResult> consultar = request => roster.FirstOrDefault(m => m.Cedula == request.Cedula?.Replace("-", "")) is { } maestro
            ? Results.Ok(maestro)
            : Results.NotFound();
        app.MapPost("/Api/Persona/ConsultarMinerd", consultar);
        app.MapPost("/consultar", consultar);
    }

    private static RalnebexResponse<GenericResponse> Save(PgSqlContext db, Action change)
    {
        change();
        db.SaveChanges();
        return new GenericResponse().GetResponse();
    }
}
