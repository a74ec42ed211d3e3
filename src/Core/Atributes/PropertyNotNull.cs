/*
 * Attribute whose default condition is an SQL test that needs no value.
 */
using System;

namespace Ralnebex.Core.Atributes
{
    public class PropertyNotNull : Attribute
    {
        public string Condicion { get;  set; } = " is not null ";
    }
}
