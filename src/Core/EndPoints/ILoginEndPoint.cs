using Ralnebex.Core.Dto_s.User;
using Ralnebex.Core.Response;
using Refit;

namespace Ralnebex.Core.EndPoints
{
    public interface ILoginEndPoint
    {

        /// <summary>
        /// Posts the credentials in the body and returns the user data wrapped in RalnebexResponse.
        /// </summary>
        [Post("/Api/Login/Login")]
        Task<RalnebexResponse<UserResponseDto>> Login([Body] UserLoginDto userLoginDto);

        /// <summary>
        /// Sends the login fields as query-string parameters and ignores the response body.
        /// </summary>
        [Get("/Api/Prueba/PruebaP")]
        Task GetPrueba([Query] UserLoginDto userLoginDto);
    }
}
