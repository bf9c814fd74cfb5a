/*
 * Shows the activation serial dialog modally, logging any exception before rethrowing it.
 */
using System;
using Quaberen.Forms;

namespace Quaberen.TrialMaker
{
    public static class ShowRegisterForm
    {
        public static void Show()
        {

            try
            {
                var getSerialForm = new getActivationSerialFrm();
                // ShowDialog blocks until the form closes, and this method ignores the dialog
                // result.
                var result = getSerialForm.ShowDialog();
            }
            catch (Exception exception)
            {
                Inventory.ErrorReporter.LogError(exception);
                throw;
            }

            
        }
    }
}
