// Stand-in for the program's hidden string table: the table itself is not in the source, so
// nothing is decoded. Each number gives a fixed marker, so the same number always gives the same
// text and keyed uses (resource keys, dictionary keys) stay consistent.
namespace Inventory
{
    internal static class EncodedStrings
    {
        public static string ReadString(int id)
        {
            return "#" + id;
        }
    }
}
