/*
 * Extension that returns an enum value's Description attribute text, or the value's name when it
 * has none.
 */
using System;
using System.ComponentModel;

namespace Quaberen
{
    public static class EnumUtil
    {
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            // A flags combination such as "A, B" or an undefined number has no single member name,
            // so nothing is found and ToString is returned.
            var memInfo = type.GetMember(value.ToString());

            if (memInfo != null && memInfo.Length > 0 )
            {
                var attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }

            return value.ToString();
        }
    }
}
