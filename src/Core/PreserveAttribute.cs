namespace Ralnebex.CoreRefitInternalGenerated;

/// <summary>
/// Marks the Refit client classes so that a linker keeps them; they are reached by reflection only.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
sealed class PreserveAttribute : Attribute
{
}
