/*
 * Attribute that holds a comparison operator string, defaulting to " = ".
 */
using System;

namespace Ralnebex.Core.Atributes
{
    public class PropertyDate
        : Attribute
    {
        public string Condicion { get;  set; } = " = ";
    }
}
