using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace Lanlefen
{
   public partial class StuffQuantityFrm : Form
    {
    }
}
