namespace Quaberen.Forms.ImportData
{
    partial class ImportDataFromExcel : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer Components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (Components != null))
                {
                    Components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception ex) { Inventory.ErrorReporter.LogSetError(ex, this, disposing); throw; }

        }
    }
}
