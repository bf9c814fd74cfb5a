using System;

using System.Windows.Forms;

using Inventory;
using Stimulsoft.Base.Design;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Deployment.Internal;

namespace StimulPrintFramework
{
    /// <summary>
    /// توابع کمکی متداول
    /// </summary>
    public static class Util
    {


        /// <summary>
        /// بررسی اینکه آیا فرم جاری باز است خر هنگام باز شدن فرم جديد و همچنین فعال بودن
        /// </summary>
        /// <param name="newForm">فرم مورد بررسي</param>
        /// <param name="ParentFrm"> فرم مکیب</param>
        /// <returns>وجود دارد یا خیر</returns>
        /// 
        public static bool CheckForDuplicateForm(Form newForm, Form ParentFrm)
        {
            // Only the runtime type is compared, so a derived form type does not count as a
            // duplicate. newForm is used for its type alone and is neither shown nor disposed
            // here.
            bool res = false;
            // Throws if ParentFrm is null. If several children share the type, every one of them
            // is activated.
            foreach (Form f in ParentFrm.MdiChildren)
                if (f.GetType() == newForm.GetType())
                {
                    f.Activate();
                    res = true;
                }

            return res;
        }






        /// <summary>
        /// بررسی عددی بودن نوع
        /// </summary>
        /// <param name="typeName">نام نوع مورد بررسی</param>
        /// <returns>مقدار بولی </returns>
        public static Boolean IsNumericType(string typeName)
        {
            // Names outside mscorlib or the calling assembly need an assembly-qualified name.
            // "System.Int32" gives true, while "int" resolves to null and gives false.
            Type type = Type.GetType(typeName);
            if (type == null)
                return false;
            // An enum reports its underlying type code, so enums count as numeric. Nullable types
            // report Object, so they do not. Char and Boolean are excluded as well.
            TypeCode tc = Type.GetTypeCode(type);
            switch (tc)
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
                    return true;
                default:
                    return false;
            }
        }



    }
}
