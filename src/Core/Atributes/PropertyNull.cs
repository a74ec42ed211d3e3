/*
 * Attribute whose default condition is the SQL test " is null ".
 */
using System;

namespace Ralnebex.Core.Atributes
{
    public class PropertyNull : Attribute
    {
        public string Condicion { get; set; } = " is null ";
    }
}
