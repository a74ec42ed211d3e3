/*
 * Generic API envelope with Data, optional Detalles and a Status defaulting to "SUCCESS", the
 * value LoadSessionUser checks.
 */
using System.Collections.Generic;

namespace Ralnebex.Core.Response
{
    public class RalnebexResponse<T>
    {
        public RalnebexResponse(T data)
        {
            Data = data;
        }
        public RalnebexResponse()
        {

        }
        public string Status { get; set; } = "SUCCESS";
        public T Data { get; set; }
        public Dictionary<string, object> Detalles { get; set; }
    }
}
