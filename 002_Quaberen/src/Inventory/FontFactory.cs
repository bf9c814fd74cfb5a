/*
 * Builds a System.Drawing Font from a name, size and three style switches, falling back when the
 * style is rejected. The combined style is tried first. If that throws, the exception message text
 * decides which flag is dropped in a recursive retry. If no font results, plain regular style is
 * tried, then bold.
 */
using System;
using System.Drawing;

namespace Inventory
{
    internal class FontFactory
    {
        public FontFactory()
        {
        }

        public static Font CreateFont(string fontName,
                                      float size,
                                      bool bold, bool italic,
                                      bool underline)
        {
            Font objFont = default(Font);
            FontStyle bit = default(FontStyle);
            float fSize = default(float);
            string sFont = default(string);

            objFont = null;
            bit = FontStyle.Regular;
            // Flags are OR-ed onto Regular, so bold plus italic yields Bold | Italic.
            if (bold)
                bit |= FontStyle.Bold;
            if (italic)
                bit |= FontStyle.Italic;
            if (underline)
                bit |= FontStyle.Underline;

            fSize = size;
            sFont = fontName;
            try
            {
                objFont = new Font(sFont, fSize, bit);
            }
            catch (Exception up)
            {
                // Each check runs on its own, so a later matching message overwrites an earlier
                // retry's result. Example: bold and italic requested and "Parameter is not valid."
                // raised gives a retry with italic only.
                if (bold && up.Message.Contains("Parameter is not valid."))
                    objFont = CreateFont(sFont, fSize, false, italic,
                                         underline);
                if (up.Message.Contains("Style 'Bold' is not supported by font"))
                    objFont = CreateFont(sFont, fSize, bold, false,
                                         underline);
                if (up.Message.Contains("Style 'Italic' is not supported by font"))
                    objFont = CreateFont(sFont, fSize, bold,
                                         italic, false);
            }
            try
            {
                // Reached with null only when the first attempt failed and no message check
                // matched.
                if (objFont == null)
                    objFont = new Font(sFont, fSize);
            }
            catch
            {
                objFont = new Font(sFont, fSize, FontStyle.Bold);
            }
            return objFont;
        }
    }
}
