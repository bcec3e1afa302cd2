/*
 * Immutable record pairing a property name with its object value, compared by value.
 */
namespace Evsanix.DataCapture.Core.UI.Maui.Internals;

internal sealed record PropertyArg(string Name, object Value);
