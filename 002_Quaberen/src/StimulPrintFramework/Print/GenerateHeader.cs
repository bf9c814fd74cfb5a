using Stimulsoft.Report;
using System.Windows.Forms;
using FarsiLibrary.Utils;

namespace StimulPrintFramework.Print
{
    public partial class GenerateHeader
    {
    }
}
