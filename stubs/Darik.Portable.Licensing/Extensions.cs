// Part of the Darik.Portable.Licensing stand-in (outside library, not served): the program's files name this namespace in a using line and call nothing in it.
namespace Darik.Portable.Licensing.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
