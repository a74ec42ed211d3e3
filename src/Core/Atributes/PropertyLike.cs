/*
 * Attribute that holds an operator string, defaulting to the text " % ".
 */
using System;

namespace Ralnebex.Core.Atributes
{
    public class PropertyLike : Attribute
    {
        public string Condicion { get; set; } = " % ";
    }
}
