/*
 * Defines an empty partial PrintSettingFrm part and a helper that returns the first attribute's
 * Description, or null for a null or empty array; a first element that is not a
 * DescriptionAttribute makes the cast throw.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
    }
}
namespace Inventory
{
    internal class DescriptionHelper
    {
        public static string GetDescription(object[] attributes)
        {
            if (attributes != null
                && attributes.Length > 0)
            {
                return ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;
            }
            return null;
        }
    }
}
