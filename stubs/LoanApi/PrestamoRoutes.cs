// Part of the loan API stand-in: the routes of IPrestamoEndPonit. Payment, annulment and collection
// rules are not in the tree: they get plain stand-in rules here, and the messaging gateway only keeps
// what it is asked to send.
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore;
using Ralnebex.Core;
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Dtos;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Repository;
using Ralnebex.Core.Response;

namespace LoanApi;

public static class PrestamoRoutes
{
    /// <summary>
    /// The messages the stand-in's gateway was asked to send.
    /// </summary>
    public static ConcurrentQueue<WhatsAppSendRequest> Enviados { get; } = new ConcurrentQueue<WhatsAppSendRequest>();

    public static void Map(WebApplication app)
    {
        app.MapGet("/Api/Prestamo/TipoPrestamos", (PgSqlContext db) => db.Set<TipoPrestamo>().OrderBy(e => e.Id).ToList().GetResponse());
        app.MapGet("/Api/Prestamo/GetTipoPago", (PgSqlContext db) => db.Set<TipoPago>().OrderBy(e => e.IdTipoPago).ToList().GetResponse());
        app.MapGet("/Api/Prestamo/GetConceptoAnulacion", (PgSqlContext db) => db.Set<Concepto>().Where(e => e.Estado).OrderBy(e => e.Id).ToList().GetResponse());
        app.MapGet("/Api/Prestamo/GetDatosLegal", (string tipo, PgSqlContext db) => db.Set<DatoLegal>().Where(e => e.Tipo == tipo).ToList().GetResponse());

        app.MapPost("/Api/Prestamo/CreatePrestamo", (EncPrestamo prestamo, PgSqlContext db) =>
        {
            if (string.IsNullOrEmpty(prestamo.Letra))
            {
                prestamo.Letra = db.Set<TipoPrestamo>().Single(e => e.Id == prestamo.IdTipoPrestamo).Letra;
            }
            prestamo.IdPrestamo = (db.Set<EncPrestamo>().Where(e => e.Letra == prestamo.Letra).Max(e => (int?)e.IdPrestamo) ?? 0) + 1;
            prestamo.Fecha ??= DateTime.Now;
            for (var i = 0; i < prestamo.DetPrestamo.Count; i++)
            {
                var cuota = prestamo.DetPrestamo[i];
                cuota.IdCuota = cuota.IdCuota == 0 ? i + 1 : cuota.IdCuota;
                (cuota.IdPrestamo, cuota.Letra) = (prestamo.IdPrestamo, prestamo.Letra);
            }
            db.Add(prestamo);
            db.SaveChanges();
            return prestamo.GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetPrestamos", (HttpRequest request, PgSqlContext db) =>
        {
            var filter = QueryObject.Read<PrestamoFilter>(request);
            return new BaseRepository<EncPrestamo>(db).GetAll(filter)
                .Include(e => e.DetPrestamo).Include(e => e.Persona).OrderBy(e => e.Letra).ThenBy(e => e.IdPrestamo)
                .ToObservableCollection().GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetPrestamosActivos", (HttpRequest request, PgSqlContext db) =>
        {
            var persona = QueryObject.Read<Persona>(request);
            return Prestamos(db).Where(e => e.IdPersona == persona.Idpersona && e.Estado && e.FechaConclusion == null).ToList().GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetPrestamosByOposicion", (int idOposicion, PgSqlContext db) =>
            Prestamos(db).Where(e => e.IdOposicion == idOposicion).ToList().GetResponse());
        app.MapPost("/Api/Prestamo/AnularPrestamo", (EncPrestamo anulado, PgSqlContext db) =>
            Anular(db, db.Set<EncPrestamo>().Find(anulado.IdPrestamo, anulado.Letra), prestamo =>
            {
                prestamo.Estado = false;
                (prestamo.UsuarioAnulo, prestamo.FechaAnulo, prestamo.ConceptoAnulo, prestamo.TextoAnulo) =
                    (anulado.UsuarioAnulo, anulado.FechaAnulo ?? DateTime.Now, anulado.ConceptoAnulo, anulado.TextoAnulo);
            }));

        app.MapPost("/Api/Prestamo/ProcesarPago", (PagoDto pagoDto, PgSqlContext db) =>
        {
            var (idPrestamo, letra) = (pagoDto.EncPrestamo.IdPrestamo, pagoDto.EncPrestamo.Letra);
            var pago = pagoDto.Pago ?? new Pago();
            (pago.IdPrestamo, pago.Letra, pago.IdCuota, pago.Estado) = (idPrestamo, letra, pagoDto.IdCuota, true);
            pago.IdTipoPago = pagoDto.TipoPago?.IdTipoPago ?? pago.IdTipoPago;
            pago.NotaPAgo ??= pagoDto.NotaPago;
            pago.Fecha = pago.Fecha == default ? DateTime.Now : pago.Fecha;
            (pago.EncPrestamo, pago.TipoPago) = (null, null);
            var prestamo = Abonar(db, pago, pago.Monto);
            db.Add(pago);
            db.SaveChanges();
            // The cuotas of an untracked load, each pointing at the loan: IgnoreCycles then cuts only
            // the cuotas' way back to the loan, never an item of the loan's list.
            var cuotas = db.Set<DetPrestamo>().AsNoTracking().Where(e => e.IdPrestamo == idPrestamo && e.Letra == letra).OrderBy(e => e.IdCuota).ToList();
            cuotas.ForEach(e => e.EncPrestamo = prestamo);
            return new PagoResponseDto { EncPrestamo = prestamo, DetPrestamos = cuotas, Pagos = Pagos(db, idPrestamo, letra) }.GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetPagoPrestamo", (HttpRequest request, PgSqlContext db) =>
        {
            var prestamo = QueryObject.Read<EncPrestamo>(request);
            return Pagos(db, prestamo.IdPrestamo, prestamo.Letra).GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetPAgos", (HttpRequest request, PgSqlContext db) =>
        {
            var filter = QueryObject.Read<PagoFilter>(request);
            return Filtrar<Pago>(db, "pago", filter).OrderBy(e => e.IdPago)
                .ToObservableCollection().GetResponse();
        });
        app.MapPut("/Api/Prestamo/AnulaPago", (Pago anulado, PgSqlContext db) =>
            Anular(db, db.Set<Pago>().Find(anulado.IdPago), pago =>
            {
                if (pago.Estado)
                {
                    Abonar(db, pago, -pago.Monto);
                }
                pago.Estado = false;
                (pago.UsuarioAnulo, pago.FechaAnulo, pago.ConceptoAnulo, pago.TextoAnulo) =
                    (anulado.UsuarioAnulo, anulado.FechaAnulo ?? DateTime.Now, anulado.ConceptoAnulo, anulado.TextoAnulo);
            }));

        app.MapGet("/Api/Prestamo/GetCuotasACobrar", (HttpRequest request, PgSqlContext db) =>
        {
            var filter = QueryObject.Read<CuotaACobrarFilter>(request);
            return Filtrar<DetPrestamo>(db, "det_prestamo", filter)
                .Where(e => !e.Pagada && e.EncPrestamo.Estado)
                .Include(e => e.EncPrestamo).ThenInclude(e => e.Persona)
                .Include(e => e.EncPrestamo).ThenInclude(e => e.TipoPrestamo)
                .OrderBy(e => e.Fecha).AsEnumerable()
                .Select(e => new CobroMesDto
                {
                    PrestamoNo = e.EncPrestamo.PrestamoDesc,
                    TipoPrestamo = e.EncPrestamo.TipoPrestamo?.Descripcion,
                    FechaPrestamo = e.EncPrestamo.Fecha ?? default,
                    NombrePersona = e.EncPrestamo.Persona?.NombreCompleto,
                    FechaCuota = e.Fecha,
                    CuotaNo = e.IdCuota,
                    MontoCuota = e.Cuota,
                    MontoPagado = e.MontoPago,
                    EnAtraso = e.Fecha.Date < DateTime.Today,
                    Pagada = e.Pagada,
                    ConOposicion = e.EncPrestamo.IdOposicion != null,
                    IdPersona = e.EncPrestamo.IdPersona,
                }).ToList().GetResponse();
        });
        app.MapPost("/Api/Prestamo/RegistrarGestionCobro", (GestionCobroCreateDto request, PgSqlContext db) =>
        {
            request.FechaGestion ??= DateTime.Now;
            var gestion = request.Map<GestionCobroCreateDto, GestionCobro>();
            db.Add(gestion);
            db.SaveChanges();
            return gestion.GetResponse();
        });
        app.MapGet("/Api/Prestamo/GetGestionesCobro", (HttpRequest request, PgSqlContext db) =>
        {
            var filter = QueryObject.Read<GestionCobroFilter>(request);
            return Filtrar<GestionCobro>(db, "gestion_cobro", filter)
                .Include(e => e.DetPrestamo).Include(e => e.EncPrestamo).ThenInclude(e => e.Persona)
                .OrderBy(e => e.IdGestion).AsEnumerable()
                .Select(e =>
                {
                    var dto = e.Map<GestionCobro, GestionCobroDto>();
                    (dto.PrestamoNo, dto.NombrePersona) = (e.EncPrestamo.PrestamoDesc, e.EncPrestamo.Persona?.NombreCompleto);
                    (dto.FechaCuota, dto.MontoCuota, dto.MontoPagadoCuota) = (e.DetPrestamo.Fecha, e.DetPrestamo.Cuota, e.DetPrestamo.MontoPago);
                    return dto;
                }).ToList().GetResponse();
        });
        app.MapPost("/Api/Prestamo/EnviarWhatsApp", (WhatsAppSendRequest request) =>
        {
            if (string.IsNullOrWhiteSpace(request.NumeroCliente))
            {
                return new RalnebexResponse<WhatsAppSendResponse>(new WhatsAppSendResponse
                {
                    EstadoEnvio = false, CodigoRespuestaApi = 400, RespuestaApi = "NumeroCliente es requerido",
                }) { Status = "ERROR" };
            }
            Enviados.Enqueue(request);
            return new WhatsAppSendResponse
            {
                EstadoEnvio = true, CodigoRespuestaApi = 200, RespuestaApi = $"Mensaje enviado a {request.NumeroCliente}",
            }.GetResponse();
        });
    }

    /// <summary>
    /// Annuls the stored row with the fields sent; an unknown one answers ERROR.
    /// </summary>
    private static RalnebexResponse<GenericResponse> Anular<T>(PgSqlContext db, T stored, Action<T> anular) where T : class
    {
        if (stored == null)
        {
            return new RalnebexResponse<GenericResponse>(new GenericResponse { EstadoPeticion = false }) { Status = "ERROR" };
        }
        anular(stored);
        db.SaveChanges();
        return new GenericResponse().GetResponse();
    }

    /// <summary>
    /// Adds a payment's amount to its cuota (less, when the payment is annulled), which is paid once
    /// it reaches Cuota; the loan concludes on the payment's date when every cuota is paid, and is
    /// open again when one is not.
    /// </summary>
    private static EncPrestamo Abonar(PgSqlContext db, Pago pago, decimal monto)
    {
        var prestamo = Prestamos(db).Single(e => e.IdPrestamo == pago.IdPrestamo && e.Letra == pago.Letra);
        var cuota = prestamo.DetPrestamo.Single(e => e.IdCuota == pago.IdCuota);
        cuota.MontoPago += monto;
        cuota.Pagada = cuota.MontoPago >= cuota.Cuota;
        prestamo.FechaConclusion = prestamo.DetPrestamo.All(e => e.Pagada) ? prestamo.FechaConclusion ?? pago.Fecha : null;
        return prestamo;
    }

    // The rows of a prestamo table that a filter selects, its values as parameters.
    private static IQueryable<T> Filtrar<T>(PgSqlContext db, string table, BaseFilter filter) where T : class
    {
        var parameters = new List<object>();
        return db.Set<T>().FromSqlRaw($"SELECT * FROM prestamo.{table}" + filter.BuildQuery(true, parameters), parameters.ToArray());
    }

    private static IQueryable<EncPrestamo> Prestamos(PgSqlContext db) =>
        db.Set<EncPrestamo>().Include(e => e.DetPrestamo).OrderBy(e => e.Letra).ThenBy(e => e.IdPrestamo);

    private static List<Pago> Pagos(PgSqlContext db, int idPrestamo, string letra) =>
        db.Set<Pago>().Where(e => e.IdPrestamo == idPrestamo && e.Letra == letra).OrderBy(e => e.IdPago).ToList();
}
