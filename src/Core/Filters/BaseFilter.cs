namespace Ralnebex.Core.Filters;

/// <summary>
/// Common base of the search filters; BuildQuery reads the attributed properties of its subclasses.
/// </summary>
public class BaseFilter
{
}
