/*
 * Event handlers and helpers for the configuration form. They change the bound config's logo and
 * login password, copy company details from the license into the config, pass a license-based
 * string to Process.Start, and fill the province (cmbOst), district (cmbHoze) and access-type
 * combo boxes. Province and district lists both come from one spreadsheet in the application's key
 * folder. SetOstan fills listOst and cmbOst, and SetCity then picks the district sheet by the
 * selected province's position in listOst, so listOst must be filled before SetCity runs. Most
 * handlers report a failure through ErrorReporter with their local state and then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using OfficeOpenXml;

using Lanlefen.Entities;
using Lanlefen.TrialMaker;
using Lanlefen.LicenseManager;
using Lanlefen.Util;
using Billing;


namespace Lanlefen.Forms
{
    public partial class ConfigFrm : Form
    {
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the logo in two places. The picture box shows the transparent bitmap, and
                // the current bound Config item gets the same bitmap as bytes, so a later save
                // stores the cleared logo.
                pictureBox1.Image = BitmapResources.transparent;
                ((Config)configBindingSource.Current).Logo = Lanlefen.Util.ImateToByteArray.ImageToByte2(BitmapResources.transparent);
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }

        private void tbNoEditPass_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only when the box becomes checked; unchecking shows nothing.
                // The dialog result is not used.
                if (tbNoEditPass.Checked) {
                    DialogResult dlr = MessageBox.Show("با توجه به عدم امکان بازیابی امنیتی کلمه عبور را از ماکرو در قسمت لایسنس برنامه تهیه کنید و پس از حساب کردن مدت اعتبار آن تاریخ پایان مجازی را در زیر همان جا وارد کنید.", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            bool passOk = false;
            try
            {
                // The old password must match before the new-password dialog opens. A cancelled or
                // wrong entry returns here and leaves LoginPass unchanged. passOk goes to the
                // error report so it shows how far the handler got.
                passOk = CheckPass();
                if (!passOk)
                    return;
                SetNewPass();
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportStateError(exc, this, sender, e, passOk);
                throw;
            }
        }

        private void SetNewPass() {
            SetNewPasswordFrmcs frm = null;
            try
            {
                frm = new SetNewPasswordFrmcs();
                // Only Cancel keeps the old password. Any other dialog result stores
                // frm.NewPassword as it is.
                if (frm.ShowDialog(this) == DialogResult.Cancel)
                    return;


                _Config.LoginPass = frm.NewPassword;
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportRowError(exc, this, frm);
                throw;
            }
        }
        
        private bool CheckPass()
        {
            GetStringFrm frm = null;
            string pass = null;
            try
            {
                frm = new GetStringFrm()  ;

                frm.messageLb.Text = "کلمه عبور قدیم را وارد کنید";

                // Cancel returns false without a message; only a wrong entry shows the error box.
                if (frm.ShowDialog(this) == DialogResult.Cancel)
                    return false;
                pass = frm.textFromTbx.Text;
                // A null stored password becomes an empty string, so an empty entry matches a
                // config that never had a password set. The check is an exact string comparison.
                if (_Config.LoginPass == null) _Config.LoginPass = string.Empty;
                if (_Config.LoginPass != pass) {
                    DialogResult dlr = MessageBox.Show("کلمه عبور صحیح نمی باشد");
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, frm, pass);
                throw;
            }
        }


        private void tbDontdelMaster_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // As with tbNoEditPass, the warning shows only on checking, and the box is not
                // reset afterwards.
                if (tbDontdelMaster.Checked)
                    MessageBox.Show("ما ایشان را به عنوان مالک لیسنس تبلیغ می کنیم و شما در بخش تنظیمات نامشان را پنهان می دارید." + Environment.NewLine + "پنهان کردن اطلاعات عمومی مالکیت لیسانس جعل است و می تواند موجب ورود زیانهای مادی و معنوی به شرکت لیسانس دهنده شود که خود به تنهایی شما لیسانس را از شخص ديگری خریداری کرده اید و به آنان فشار وارد آورده اید!" + Environment.NewLine + "کاربران گرامی می توانید در نسخه های آینده دیدگاه خود را در مورد امکان اضافه نمودن این امنیت به شکل درست مطرح نمایند."
                        , "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                        );
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }

        private void btnLisence_Click(object sender, EventArgs e)
        {
            MyLicenseManager myLicenseManager = null;
            bool isFree = false;
            string extraText = "";
            Darik.Portable.Licensing.Customer customer = null;
            string hostUrl = "";
            System.ComponentModel.Win32Exception startError = null;
            Exception openError = null;
            Exception licenseError = null;
            try
            {
                try
                {
                    myLicenseManager = new MyLicenseManager();

                    // A Trial license type counts as free. Only a non-trial license is asked for
                    // its customer, whose Email goes into the text.
                    isFree = (myLicenseManager.Type() == Darik.Portable.Licensing.LicenseType.Trial);
                    extraText = "";
                    if (!isFree) { 
                        customer = myLicenseManager.GetLicense().Customer;
                        extraText = "نام کاربر : " + customer.Email + Environment.NewLine;
                    }
                    else {
                        extraText ="لیسانس رایگان";
                    }

                    // The string passed to Process.Start is the user or free-license text followed
                    // by the hardware id.
                    hostUrl = extraText + HardwareID.Hid;

                    try
                    {
                        System.Diagnostics.Process.Start(hostUrl);
                    }
                    catch (System.ComponentModel.Win32Exception exc) {
                        startError = exc;

                        // Of the Win32 errors from Process.Start, only this error code shows a
                        // message. Any other Win32 error is stored in startError and passes
                        // silently.
                        if (exc.ErrorCode == -2147467259)
                        {
                            DialogResult q = MessageBox.Show(exc.Message);
                        }

                    }
                    catch (Exception exc)
                    {
                        openError = exc;
                        DialogResult q = MessageBox.Show(exc.Message);

                    }
                }
                catch (Exception ex)
                {
                    // Failures while creating the manager or reading the license are shown to the
                    // user, not rethrown. The outer catch therefore only sees an exception that
                    // escapes these inner handlers, such as one thrown by MessageBox itself.
                    licenseError = ex;
                    DialogResult q = MessageBox.Show(ex.Message);
                }
            }
            catch (Exception fatal)
            {
                // Every captured local goes into the report, so it shows how far the handler got.
                ErrorReporter.ReportRowValuesError(fatal, new object[] { this, sender, e
                    , myLicenseManager, isFree, extraText, customer, hostUrl
                    , startError, openError, licenseError
                } );
                throw;
            }
        }

        /// <summary>
        /// Despite its name, this handler copies company fields from the license into _Config; it
        /// does not touch the clipboard.
        /// </summary>
        private void copyHid_Click(object sender, EventArgs e)
        {
            MyLicenseManager einstance = null;
            Exception featureError = null;

            try
            {
                einstance = null;
                try
                {
                    einstance = new MyLicenseManager();
                }
                catch { }
                if (einstance != null)
                {
                    try
                    {
                        // Each company field is overwritten only when the license has that
                        // feature, so a missing feature keeps the config's current value.
                        if (einstance.FeatureAvailable("CompanyName"))
                        {
                            _Config.CompanyName = einstance.GetFeature("CompanyName", "");
                        }

                        if (einstance.FeatureAvailable("CompanyMobile"))
                        {
                            _Config.CompanyMobile = einstance.GetFeature("CompanyMobile", "");
                        }

                        // RegNumber is set unconditionally and before phone, address, economy
                        // number and zip code. If GetLicense fails here, those later fields stay
                        // as they were, while name and mobile may already have changed.
                        _Config.RegNumber = einstance.GetLicense().Customer.Email;

                        if (einstance.FeatureAvailable("CompanyPhone"))
                        {
                            _Config.CompanyPhone = einstance.GetFeature("CompanyPhone", "");
                            
                        }

                        if (einstance.FeatureAvailable("CompanyAddress"))
                        {
                            _Config.CompanyAddress = einstance.GetFeature("CompanyAddress", "");
                        }

                        if (einstance.FeatureAvailable("EconomyNumber"))
                        {
                            _Config.EconomyNumber = einstance.GetFeature("EconomyNumber", "");
                        }

                        if (einstance.FeatureAvailable("ZipCode"))
                        {
                            _Config.ZipCode = einstance.GetFeature("ZipCode", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A feature error is only written to the console, so the copy stays
                        // partial without telling the user.
                        featureError = ex;
                        Console.WriteLine(ex);
                    }

                    // The binding source is refreshed even after a partial copy, so the bound
                    // controls show whatever fields did change.
                    configBindingSource.ResetCurrentItem();
                    
                }

            }
            catch (Exception exc)
            {
                ErrorReporter.ReportDetailError(exc, this, sender, e
                    , einstance, featureError
                );
                throw;
            }
        }

        private void cmbOst_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (codeChanged)
                {
                    // SetCity must rebind cmbHoze before its SelectedValue is read. Otherwise
                    // CodeHoze would come from the previous province's list. If SetCity fails,
                    // the district list is cleared and the error is passed on. A null value converts to 0.
                    SetCity();
                    _Config.CodeHoze = Convert.ToInt64(cmbHoze.SelectedValue);
                }
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }


        private void SetOstan()
        {
            try
            {
                // The path is relative to the startup folder. The same workbook is opened again by
                // SetCity.
                FileInfo newFile = new FileInfo(Path.Combine(Application.StartupPath, @".\key\data-code-p.xls"));
                ExcelPackage xlPackage = new ExcelPackage(newFile);

                ExcelWorkbook xlWorkBook = xlPackage.Workbook;
                if (xlWorkBook == null)
                    return;

                // A workbook with no worksheets leaves cmbOst unbound and listOst untouched.
                if (xlWorkBook.Worksheets.Count <= 0) return;

                var worksheet = xlWorkBook.Worksheets.First();

                // Data starts at row 2. A sheet with only a header row has rowcount 1, so the loop
                // does not run and the province list is empty.
                int rowcount = worksheet.Dimension.End.Row;

                
                Dictionary<byte, string> lis = new Dictionary<byte, string>();

                for (int i = 2; i <= rowcount; i++)
                {

                    string cellStr = worksheet.Cells[i, 1].RichText.Text;
                    // The first six characters of each name cell are dropped. A cell shorter than
                    // six characters makes Remove throw.
                    string cellNama = worksheet.Cells[i, 2].RichText.Text.Remove(0, 6);

                    // Rows whose first cell equals this literal are skipped. Every other row must
                    // convert to a byte (0 to 255) and be unique, or the add throws.
                    if (cellStr != "کد") {
                        lis.Add(Convert.ToByte(cellStr), cellNama);
                    }
                }
                // The combo box gets the list sorted by SelectDescription. listOst keeps the
                // dictionary's own enumeration order, and SetCity relies on that order when it
                // maps a province to a sheet.
                List<KeyValuePair<byte, string>> sortedOst = lis.OrderBy(SelectDescription).ToList();
                listOst = lis.ToList();
                cmbOst.DataSource          = sortedOst;
                cmbOst.DisplayMember = "Value";
                cmbOst.ValueMember   = "Key";

            }
            catch {
            }
         
        }



        /// <summary>
        /// Despite its name, this fills cmbAccess with one entry for each PersonType value. The
        /// "txt" and "code" member names must match members of DescribedValue for the binding to
        /// work.
        /// </summary>
        private void SetOststanRow()
        {
            List<DescribedValue<PersonType, string>> typies = null;
            try
            {
                var all = Enum.GetValues(typeof(PersonType))
                    .Cast<PersonType>();

                typies = all.Select(CreateEnumOption).ToList();

                cmbAccess.DataSource          = typies;
                cmbAccess.DisplayMember = "txt";
                cmbAccess.ValueMember   = "code";
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportRowError(exc, this, typies);
                throw;
            }
        }

        private void SetCity()
        {
            try
            {
                FileInfo newFile = new FileInfo(Path.Combine(Application.StartupPath, @".\key\data-code-p.xls"));
                ExcelPackage xlPackage = new ExcelPackage(newFile);

                ExcelWorkbook xlWorkBook = xlPackage.Workbook;
                if (xlWorkBook == null)
                    return;

                if (xlWorkBook.Worksheets.Count <= 0) return;

                // A null SelectedValue throws here. The catch then clears cmbHoze and rethrows.
                string codeStr = cmbOst.SelectedValue.ToString();
                var text = cmbOst.Text;

                var ogan = new { codep = Convert.ToByte(codeStr) };


                // If the code is not in listOst, FindIndex returns -1 and the sheet index becomes
                // 1.
                var index = listOst.FindIndex(t => t.Key == ogan.codep);

                // The sheet index is the province's position in listOst plus 2, and code "28"
                // skips one more sheet. For example, position 0 reads sheet 2, and code "28" at
                // position 5 reads sheet 8 instead of 7.
                int sheetIndex = index + 2;

                if (codeStr == "28") sheetIndex++;

                var worksheet = xlWorkBook.Worksheets[sheetIndex];
                int rowcount = worksheet.Dimension.End.Row;



                Dictionary<long, string> lis = new Dictionary<long, string>();

                // Unlike SetOstan, district rows keep their full name and no row is skipped while
                // reading, so every code cell from row 2 on must convert to a long.
                for (int i = 2; i <= rowcount; i++)
                {

                    string codeStrr = worksheet.Cells[i, 1].RichText.Text;
                    string nameStr = worksheet.Cells[i, 2].RichText.Text;

                    // A duplicate district code throws, and the catch clears cmbHoze and passes
                    // the error on.
                    lis.Add(Convert.ToInt64(codeStrr), nameStr);
                }
                List<KeyValuePair<long, string>> newL = lis.ToList();
                // The first entry read is dropped before sorting. If the sheet has no data rows,
                // RemoveAt throws, and the catch clears cmbHoze.
                newL.RemoveAt(0);

                List<KeyValuePair<long, string>> fixList = new List<KeyValuePair<long, string>>(newL.OrderBy(SelectName));

                cmbHoze.DataSource = fixList;
                cmbHoze.DisplayMember = "Value";
                cmbHoze.ValueMember = "Key";
            }
            catch {
                // Clearing the data source means a failed load never leaves the previous
                // province's districts showing.
                cmbHoze.DataSource = null;
                throw;
            }
        }

        private void cmbOstan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting this flag lets cmbOst_SelectedValueChanged rebind districts and write
                // CodeHoze. Here districts are reloaded only when the config already holds a
                // positive province code.
                codeChanged = true;
                if (_Config.CodeOstan > 0)
                {
                    SetCity();
                }
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }
        
        

        private void ConfigFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadConfig does all the form setup; a failure is reported and rethrown, so the
                // form does not finish loading quietly.
                LoadConfig();
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError(exc, this, sender, e);
                throw;
            }
        }
        protected override void Dispose(bool disposing) {
            try
            {
                // Designer components are disposed only on an explicit dispose, not during
                // finalization. base.Dispose runs in both cases.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportRowError(exc, this, disposing);
                throw;
            }
        }
    }
}
