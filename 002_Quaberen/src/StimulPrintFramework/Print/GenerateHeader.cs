using Stimulsoft.Report;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using LogicalLayer.BLL;
using DataAccessLayer;
using PresentationLayer.Common;

namespace StimulPrintFramework.Print
{
    public partial class GenerateHeader
    {
    }
}
