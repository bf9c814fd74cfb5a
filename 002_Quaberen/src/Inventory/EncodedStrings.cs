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

        /// <summary>
        /// For the places that turn a hidden string into a Guid: a Guid made from the number, so
        /// the same number gives the same Guid.
        /// </summary>
        public static System.Guid ReadGuid(int id)
        {
            return new System.Guid(id, 0, 0, new byte[8]);
        }
    }
}
