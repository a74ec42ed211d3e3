/*
 * A request body whose properties serialize under the JSON names cedula and ultimos_digitos
 * instead of their C# names.
 */
using System.Text.Json.Serialization;

namespace Ralnebex.Core.dto_s;

public class MinerdRequest
{
        [JsonPropertyName("cedula")]
        public string Cedula { get; set; }

        [JsonPropertyName("ultimos_digitos")]
        public string DigitosCuenta { get; set; }
}
