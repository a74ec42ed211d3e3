/*
 * Refit client for the persona, bank account and objection HTTP API, where Refit generates the
 * implementation and each method calls one route. Most calls return the payload inside
 * RalnebexResponse, while the two lookup methods return MinerdDto without that wrapper. Body
 * parameters are serialized as the request content. Query objects are flattened so that each
 * public property becomes a query-string key.
 */
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Response;
using Refit;
using System.Collections.ObjectModel;

namespace Ralnebex.Core.endpoints
{
    public interface IPersonaEndPoint
    {
        /// <summary>
        /// Metodo para insertar personas
        /// </summary>
        /// <param name="persona">Peticion de persona</param>
        /// <returns></returns>
        [Post("/Api/Persona/CreatePersona")]
        Task<RalnebexResponse<GenericResponse>> CreatePersona([Body] Persona persona);

        /// <summary>
        /// Endpoint para insertar personas de manera masiva
        /// </summary>
        /// <param name="personas">personas</param>
        /// <returns></returns>
        [Post("/Api/Persona/CreatePersonaMasiva")]
        Task<RalnebexResponse<GenericResponse>> CreatePersonaMasiva([Body] List<Persona> personas);

        /// <summary>
        /// todas has no attribute, so Refit sends it as a query-string value named todas.
        /// </summary>
        [Get("/Api/Persona/GetDatosPersona")]
        Task<RalnebexResponse<DatosPersonaDto>> GetDatosPersona(bool todas);

        /// <summary>
        /// Endpoint para obtener personas
        /// </summary>
        /// <param name="personaFilter">parametros</param>
        /// <returns></returns>
        [Get("/Api/Persona/GetPersona")]
        Task<RalnebexResponse<List<Persona>>> GetPersona([Query] PersonaFilter personaFilter);

        /// <summary>
        /// Unlike the create and delete calls, this one returns the stored CuentaBanco instead of a
        /// GenericResponse.
        /// </summary>
        [Post("/Api/Persona/InsertCuenta")]
        Task<RalnebexResponse<CuentaBanco>> InsertCuenta([Body] CuentaBanco cuentaBanco);


        /// <summary>
        /// The account to remove is sent as the body of the DELETE request, not in the URL.
        /// </summary>
        [Delete("/Api/Persona/DeleteCuenta")]
        Task<RalnebexResponse<GenericResponse>> DeleteCuenta([Body] CuentaBanco cuentaBanco);


        /// <summary>
        /// idPersona becomes a single query-string value on the GET.
        /// </summary>
        [Get("/Api/Persona/GetCuenta")]
        Task<RalnebexResponse<ObservableCollection<CuentaBanco>>> GetCuenta([Query]int idPersona);


        /// <summary>
        /// Refit flattens the whole Persona into query-string keys, one for each public property.
        /// </summary>
        [Get("/Api/Prestamo/GetOposicion")]
        Task<RalnebexResponse<ObservableCollection<Oposicion>>> GetOposicion([Query] Persona persona);

        [Post("/Api/Prestamo/InsertOposicion")]
        Task<RalnebexResponse<Oposicion>> InsertOposicion([Body] Oposicion oposicion);

        [Delete("/Api/Prestamo/DeleteOposicion")]
        Task<RalnebexResponse<GenericResponse>> DeleteOposicion([Body] Oposicion oposicion);

        [Get("/Api/Prestamo/GetEntidades")]
        Task<RalnebexResponse<List<Entidad>>> GetEntidades();

        [Get("/Api/Prestamo/GetTipoNotificacion")]
        Task<RalnebexResponse<List<TipoNotificacion>>> GetTipoNotificacion();

        /// <summary>
        /// Asks this service's own API for a teacher-registry lookup, without the RalnebexResponse
        /// wrapper.
        /// </summary>
        [Post("/Api/Persona/ConsultarMinerd")]
        Task<MinerdDto> GetInfoCliente([Body ] MinerdRequest minerdRequest);
        /// <summary>
        /// Takes the same request as GetInfoCliente but posts to /consultar, outside the /Api
        /// prefix used by every other route here, relative to the client's base address.
        /// </summary>
        [Post("/consultar")]
        Task<MinerdDto> GetInfoCliente1(MinerdRequest minerdRequest);
    }
}
