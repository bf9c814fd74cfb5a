// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    /// <summary>Turns a value filled into a text into its printed form.</summary>
    public abstract class StiFormatService
    {
        public abstract string Format(object value);
    }

    /// <summary>Prints numbers with the given separators, decimal count, grouping and negative pattern (0-4).</summary>
    public class StiNumberFormatService : StiFormatService
    {
        private readonly NumberFormatInfo format;
        private readonly int decimalDigits;

        public StiNumberFormatService()
            : this(1, ".", 2, ",", 3, true, false, "")
        {
        }

        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
                                      int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            format = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();
            format.NumberNegativePattern = negativePattern;
            format.NumberDecimalSeparator = decimalSeparator;
            format.NumberGroupSeparator = groupSeparator;
            format.NumberGroupSizes = new[] { useGroupSeparator ? groupSize : 0 };
            this.decimalDigits = decimalDigits;
        }

        /// <summary>Numbers are formatted; anything else prints as it is.</summary>
        public override string Format(object value)
        {
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return ((IFormattable)value).ToString("N" + decimalDigits, format);
                default:
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
