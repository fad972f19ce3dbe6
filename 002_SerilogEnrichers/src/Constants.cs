/*
 * Declares an empty class in the enrichers namespace.
 */
namespace Serilog.Enrichers;

/// <summary>
/// Without a modifier, the class is internal to its assembly.
/// </summary>
class Constants
{
}
