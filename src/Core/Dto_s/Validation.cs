/*
 * A status or error payload. Only Status has a fixed JSON name; the other properties follow the
 * serializer's naming policy, and Data is an untyped dictionary.
 */
using System.Collections;
using System.Text.Json.Serialization;

namespace Ralnebex.Core.dto_s;


public class Validation
{
    [JsonPropertyName("status")]
    public string Status { get; set; }
    
    public string Title { get; set; }
    
    public string Details { get; set; }
    
    public string Message { get; set; }
    
    public string Source { get; set; }
    
    public IDictionary Data { get; set; }
}
