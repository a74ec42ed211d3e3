/*
 * Declares the HTTP contract for loan, payment and collection operations under the /Api/Prestamo
 * routes, for Refit to turn into a client at runtime. Every call is asynchronous and returns its
 * payload inside a RalnebexResponse wrapper. GET methods flatten their [Query] argument into
 * query-string parameters, while POST and PUT methods send their argument as the serialized
 * request body.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Dtos;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Refit;
using Ralnebex.Core.Response;

namespace Ralnebex.Core.endpoints
{
    public interface IPrestamoEndPonit
    {

        [Get("/Api/Prestamo/TipoPrestamos")]
        Task<RalnebexResponse<List<TipoPrestamo>>> TipoPrestamos();

        [Post("/Api/Prestamo/CreatePrestamo")]
        Task<RalnebexResponse<EncPrestamo>> CreatePrestamo([Body] EncPrestamo prestamo);

        /// <summary>
        /// Refit turns each public property of the filter into its own query-string key, so
        /// renaming a filter property changes the request the server receives.
        /// </summary>
        [Get("/Api/Prestamo/GetPrestamos")]
        Task<RalnebexResponse<ObservableCollection<EncPrestamo>>> GetPrestamos([Query] PrestamoFilter prestamoFilter);

        [Get("/Api/Prestamo/GetTipoPago")]
        Task<RalnebexResponse<List<TipoPago>>> GetTipoPago();

        [Post("/Api/Prestamo/ProcesarPago")]
        Task<RalnebexResponse<PagoResponseDto>> ProcesarPago([Body] PagoDto pagoDto);

        [Get("/Api/Prestamo/GetPrestamosActivos")]
        Task<RalnebexResponse<List<EncPrestamo>>> GetPrestamosActivos([Query] Persona PersonaDto);
        
        [Get("/Api/Prestamo/GetPrestamosByOposicion")]
        Task<RalnebexResponse<List<EncPrestamo>>> GetPrestamosByOposicion([Query] int idOposicion);

        [Get("/Api/Prestamo/GetConceptoAnulacion")]
        Task<RalnebexResponse<List<Concepto>>> GetConceptoAnulacion();
        [Get("/Api/Prestamo/GetPagoPrestamo")]
        Task<RalnebexResponse<List<Pago>>> GetPagoPrestamo([Query] EncPrestamo encPrestamo);
        [Post("/Api/Prestamo/AnularPrestamo")]
        Task<RalnebexResponse<GenericResponse>> AnularPrestamo([Body] EncPrestamo encPrestamo);
        
        [Get("/Api/Prestamo/GetPAgos")]
        Task<RalnebexResponse<ObservableCollection<Pago>>> GetPAgos([Query] PagoFilter pagoFilter);
        
        /// <summary>
        /// Uses PUT rather than POST, so the server route must accept that verb.
        /// </summary>
        [Put("/Api/Prestamo/AnulaPago")]
        Task<RalnebexResponse<GenericResponse>> AnulaPago([Body] Pago pago);

        [Get("/Api/Prestamo/GetCuotasACobrar")]
        Task<RalnebexResponse<List<CobroMesDto>>> GetCuotasACobrar([Query] CuotaACobrarFilter filter);

        [Get("/Api/Prestamo/GetDatosLegal")]
        Task<RalnebexResponse<List<DatoLegal>>> GetDatosLegal([Query] string Tipo);
        
        [Post("/Api/Prestamo/RegistrarGestionCobro")]
        Task<RalnebexResponse<GestionCobro>> RegistrarGestionCobro([Body] GestionCobroCreateDto request);
        
        [Post("/Api/Prestamo/EnviarWhatsApp")]
        Task<RalnebexResponse<WhatsAppSendResponse>> EnviarWhatsApp([Body] WhatsAppSendRequest request);
        
        [Get("/Api/Prestamo/GetGestionesCobro")]
        Task<RalnebexResponse<List<GestionCobroDto>>> GetGestionesCobro([Query] GestionCobroFilter filter);
    }
}
