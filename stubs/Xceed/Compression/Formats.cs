// Stand-in for the namespace Xceed.Compression.Formats (Xceed Compression for .NET CF): the program only imports it, no type of it is used.
namespace Xceed.Compression.Formats
{
    internal static class formats_namespace
    {
    }
}
