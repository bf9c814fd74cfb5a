/*
 * Holds fourteen message strings, each read once from EncodedStrings.ReadString by a numeric
 * offset and kept in a static field for later use. The fields are not readonly, so code in the
 * assembly can replace a text after it is loaded.
 */
namespace Inventory
{
    /// <summary>
    /// Static initializers run in declaration order when the type is first touched. If any
    /// ReadString call throws, the first access to any field raises TypeInitializationException and
    /// the class stays unusable.
    /// </summary>
    class MessageTexts
    {
        internal static string Text01 = EncodedStrings.ReadString(225023);

        internal static string Text02 = EncodedStrings.ReadString(225155);

        internal static string Text03 = EncodedStrings.ReadString(225224);

        internal static string Text04 = EncodedStrings.ReadString(225506);

        internal static string Text05 = EncodedStrings.ReadString(225537);

        internal static string Text06 = EncodedStrings.ReadString(225596);

        internal static string Text07 = EncodedStrings.ReadString(225667);

        internal static string Text08 = EncodedStrings.ReadString(224368);

        internal static string Text09 = EncodedStrings.ReadString(225680);

        internal static string Text10 = EncodedStrings.ReadString(225691);

        internal static string Text11 = EncodedStrings.ReadString(225754);

        internal static string Text12 = EncodedStrings.ReadString(225827);

        internal static string Text13 = EncodedStrings.ReadString(225836);

        internal static string Text14 = EncodedStrings.ReadString(225897);
    }
}
