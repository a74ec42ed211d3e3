// Part of the loan API stand-in: reads an object that Refit flattened into the query string.
using System.ComponentModel;

namespace LoanApi;

public static class QueryObject
{
    /// <summary>
    /// Sets each simple property whose name is in the query string; nested objects and lists stay unset.
    /// </summary>
    public static T Read<T>(HttpRequest request) where T : new()
    {
        var value = new T();
        foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
        {
            var converter = TypeDescriptor.GetConverter(property.PropertyType);
            var text = request.Query.FirstOrDefault(q => q.Key.Equals(property.Name, StringComparison.OrdinalIgnoreCase)).Value.ToString();
            if (!string.IsNullOrEmpty(text) && converter.CanConvertFrom(typeof(string)))
            {
                property.SetValue(value, converter.ConvertFromInvariantString(text));
            }
        }
        return value;
    }
}
