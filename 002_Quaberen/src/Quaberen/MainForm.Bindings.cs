/*
 * Binds label visibility to a form property through WinForms data binding and lets a refresh
 * re-run the update check. The three binding helpers add the same Visible binding, and WinForms
 * throws if a label gets a second binding on Visible.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace Quaberen
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// Four periods, declared from Daily to Quarterly.
        /// </summary>
        private enum PeriodKind
        {
            Daily,
            Weekly,
            Monthly,
            Quarterly
        }

        private void BindLabelText(Label label)
        {
            // Formatting is off, and OnPropertyChanged writes each Visible change back to the form
            // at once, not on validation.
            label.DataBindings
                .Add("Visible", this, "ProgressBarshowbuyCurrentPageMode",
                     false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindLabelBinding(Label label)
        {
            var binding = label.DataBindings
                .Add("Visible", this, "ProgressBarshowbuyCurrentPageMode",
                     false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindLabelTextOnLoad(Label label)
        {
            label.DataBindings
                .Add("Visible", this, "ProgressBarshowbuyCurrentPageMode",
                     false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void RefreshLoadingState()
        {
            CheckForUpdates(false);
        }
    }
}
