/*
 * Attribute that holds a comparison operator string, also defaulting to " = ".
 */
using System;

namespace Ralnebex.Core.Atributes
{
    public class PropertyEqual : Attribute
    {
        public string Condicion { get;  set; } = " = ";
    }
}
