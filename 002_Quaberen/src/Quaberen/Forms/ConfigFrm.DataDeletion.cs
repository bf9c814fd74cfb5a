/*
 * Counts sales, purchases, stuffs and people in a short-lived DataContext and, if any data exists,
 * asks the user twice before calling DatabaseTools.DeleteDataAndSetIncrement to wipe it. It
 * returns true when the user declines or deletion fails, after calling SetFormEnabled(false), and
 * returns false when there was nothing to delete or deletion succeeded.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using AutoMapper;
using Quaberen.Util;
using Telerik.WinControls;
using FarsiLibrary.Utils;
using System.Management;
using Microsoft.Win32;
using Janus.Windows.GridEX;
using Quaberen.Entities;
using com.cpp.UI;

namespace Quaberen.Forms
{
    public partial class ConfigFrm : Form
    {
        internal bool ConfirmAndDeleteAllData()
        {
            var sales = 0;
            var purchases = 0;
            var stuffs = 0;
            var people = 0;
            DataContext db = new DataContext();
            try
            {
                sales = db.Sales.Count();
                purchases = db.Purchases.Count();
                stuffs = db.Stuffs.Count();
                people = db.People.Count();
            }
            finally
            {
                // The context is disposed before any dialog is shown, so no connection stays open
                // while the user is answering.
                db?.Dispose();
            }

            // People may hold one row without counting as data: sales=0, purchases=0, stuffs=0,
            // people=1 skips both prompts and returns false.
            if (sales > 0 || purchases > 0 || stuffs > 0 || people > 1)
            {
                if (MessageBox.Show("اطلاعات فروشگاه دارای نمونه تراکنش می باشد. آیا مطمئن به حذف اطلاعات هستید؟", "توجه", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                    DialogResult.No)
                {
                    SetFormEnabled(false);
                    return true;
                }
                if (MessageBox.Show("آیا مطمئن به حذف تمام اطلاعات تست هستید؟", "توجه", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                    DialogResult.No)
                {
                    SetFormEnabled(false);
                    return true;
                }

                // panel1 is made visible through InvokeEx, which hands the form to the lambda,
                // before the deletion starts.
                this.InvokeEx(a => a.panel1.Visible = true);
                if (!DatabaseTools.DeleteDataAndSetIncrement())
                {
                    // This message has only the default button, so the method stops here whatever
                    // the user clicks.
                    MessageBox.Show("مشکلی در حذف اطلاعات پیدا شد\nآیا ادمه می دهید؟");
                    SetFormEnabled(false);
                    return true;
                }
            }

            return false;
        }
    }
}
