/*
 * Edits the program's single settings record in a dialog, through one database context kept for
 * the form's lifetime. Loading reads the first Config row or starts a default one, finds or starts
 * the current Persian year's tax row, fills the province list from a workbook in the program
 * folder and the person-type list from an enum, then binds both records to the controls. Once the
 * form is shown, SaveHozeSelection rebuilds the district list from the selected province's
 * worksheet and stores the chosen district code. The password, logo and licence handlers write
 * straight to the tracked record, so every change, bound or not, is written by the one SaveChanges
 * in Save, and Cancel or Exit discards it by never saving. Module checks decide which backup and
 * licence controls show and which options may stay enabled.
 */
using Quaberen.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using OfficeOpenXml;
using System.IO;
using Quaberen.TrialMaker;
using System.Diagnostics;
using Quaberen.LicenseManager;
using Darik.Portable.Licensing;
using Inventory;
using com.cpp.UI;

namespace Quaberen.Forms
{
    public partial class ConfigFrm : Form
    {
        /// <summary>
        /// One context for the whole dialog: the settings record, the tax row and the logo lookups
        /// are all tracked here, so a single SaveChanges writes every edit, and closing without it
        /// loses them.
        /// </summary>
        private DataContext dbContext;
        /// <summary>
        /// The record bound to configBindingSource; several handlers write to it directly rather
        /// than through the controls. It stays null if the context cannot be opened.
        /// </summary>
        private Config config;
        /// <summary>
        /// This Persian year's tax and toll percents, saved with the settings.
        /// </summary>
        private TtmsSetting taxSetting;
        /// <summary>
        /// Set once the form is shown, so combo events raised while the lists bind are ignored.
        /// </summary>
        private bool configLoaded;
        /// <summary>
        /// Provinces in file order; LoadHozeList finds a province's worksheet by its position here.
        /// </summary>
        private List<KeyValuePair<byte, string>> ostanList = new List<KeyValuePair<byte, string>>();

        public ConfigFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load: reads the single settings record (or starts a default one), shows its logo,
        /// fills the lists and binds the record to the controls.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // The context is created inside the try, so a database that cannot be opened lands
                // in the catch below and closes the form.
                dbContext = new DataContext();
                dbContext.Configs.Load();
                // Only the first stored row is used.
                config = dbContext.Configs.Local.FirstOrDefault();
                // An empty table gets a default record with Persian captions; Add only marks it
                // for insert, so nothing reaches the database until Save.
                if (config == null)
                {
                    config = new Config()
                    {
                        CompanyName = "شرکت " + "نام و نام خانوادگی مالک یا نماینده مجاز",
                        Currency = "تومان",
                        IssueTitle = "بارنامه ",
                        SignLeft = "نام و نام خانوادگی دریافت کننده و امضاء",
                        SignRight = "نام و نام خانوادگی گزینده و امضاء",
                        CommentFooter = "",
                        OffTitle1 = "تخفیف",
                        ExpenceTitle1 = "باربری",
                        UseTax = true,
                        CompanyAddress = "",
                        BarcodeMode = false,
                        ShowSerialNumberColumn = false,
                        ShowTaxColumn = true,
                        ShowOffColumn = true,
                        ShowCommentColumn = false,
                        PassRequire = false
                    };
                    dbContext.Configs.Add(config);
                }
                else if (config.LogoId != null)
                {
                    // A stored logo that cannot be read as an image leaves the picture empty.
                    try
                    {
                        var logo = dbContext.Logos.Find(config.LogoId);
                        if (logo != null && logo.LogoImage != null)
                        {
                            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                            // Zoom fits the stored image inside the box while keeping its
                            // proportions.
                            logoPictureBox.Image = Image.FromStream(new MemoryStream(logo.LogoImage));
                        }
                    }
                    catch { }
                }

                // The lists are filled before the record is bound, so the bound combos find their
                // stored values.
                LoadOstanList();
                LoadPersonTypes();
                configBindingSource.DataSource = config;

                // The invoices take their tax from the TtmsSetting row of the sale's Persian year,
                // so this year's row is the tax rate edited here. A missing row is started with
                // the percents the invoices use without one (none) and the latest year's ceiling;
                // it is written only on Save.
                int year = new System.Globalization.PersianCalendar().GetYear(DateTime.Now);
                dbContext.TtmsSettings.Load();
                taxSetting = dbContext.TtmsSettings.Local.FirstOrDefault(s => s.SalName == year);
                if (taxSetting == null)
                {
                    // Example: with rows only for the two years before the current one, the new
                    // row copies the later of those two years' Sagh10P.
                    var latest = dbContext.TtmsSettings.Local.OrderByDescending(s => s.SalName).FirstOrDefault();
                    taxSetting = new TtmsSetting { SalName = year, Sagh10P = latest != null ? latest.Sagh10P : 0 };
                    dbContext.TtmsSettings.Add(taxSetting);
                }
                taxSettingBindingSource.DataSource = taxSetting;

                // The licence request button shows only when the MailManager module is unavailable.
                bool flag = CheckModule.IsAvailable("MailManager");
                button1.Enabled = !flag;
                button1.Visible = !flag;
                // Without the Sync module the backup groups are hidden and the licence group shown
                // instead; with it, the reverse.
                flag = CheckModule.IsAvailable("Sync");
                backupGroup.Visible = flag;
                uiGroupBox1.Visible = flag;
                uiGroupBox2.Visible = !flag;
            }
            catch (Exception exception)
            {
                MessageBox.Show("بانک اطلاعاتی در دسترس نیست." + Environment.NewLine + exception.Message);
                // With no record loaded there is nothing for the Shown handler to fill in.
                Shown -= HandleFormLoad;
                Close();
            }
        }

        /// <summary>
        /// Enables or disables the whole form; safe to call from a worker thread.
        /// </summary>
        private void SetFormEnabled(bool enabled)
        {
            this.InvokeEx(f => f.Enabled = enabled);
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Validating the controls pushes their pending edits into the bound records
                // (Mono's ContainerControl.Validate does nothing, so the children are validated).
                ValidateChildren();
                // EndEdit commits the binding source's pending edit to config; SaveChanges then
                // inserts or updates the settings record, this year's tax row and any password,
                // logo or licence values set by the handlers, all in one call.
                configBindingSource.EndEdit();
                dbContext.SaveChanges();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open, so the user can correct the values and save again.
                MessageBox.Show(ex.Message);
            }
        }

        void CancelBtn_Click(object sender, EventArgs e)
        {
            // Closes without saving; the edits live only in this form's context.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Same effect as CancelBtn_Click: the context is never saved, so nothing changed in this
        /// dialog reaches the database.
        /// </summary>
        void Exit_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Opens the licence page through the same routine as the event-region handler.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            OpenLicensePage(sender, e);
        }

        void button2_Click(object sender, EventArgs e)
        {
            var w = new MailConfigFrm();
            // The mail settings form disposes itself in its constructor when its module is absent.
            if (!w.IsDisposed)
            {
                w.ShowDialog(this);
            }
        }

        void uiButtonBackup_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the folder; BrowseFolder instead accepts any result other
            // than Cancel for pathTextBox.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                backupFolderBox.Text = folderDialog.SelectedPath;
            }
        }

        void OnBackupClick(object sender, EventArgs e)
        {
            // An empty folder lets Backup ask for the file; a folder writes there without asking.
            using (var backup = new Quaberen.BackupRestore())
            {
                // Trim makes a box holding only spaces count as empty.
                backup.Backup(backupFolderBox.Text.Trim());
            }
        }

        /// <summary>
        /// Puts the backup behind the Sync module: without it the user gets the no-permission
        /// message and no backup runs; with it the same backup as OnBackupClick runs.
        /// </summary>
        void CheckLicenseOnLoad(object sender, EventArgs e)
        {
            if (!CheckModule.IsAvailable("Sync"))
            {
                MessageBox.Show(Resources.none + Environment.NewLine + Resources.NoPermissionToSave, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            OnBackupClick(sender, e);
        }

        /// <summary>
        /// Classifies a name by which resource words it contains, tested in a fixed order that
        /// settles overlaps, with Sale as the fallback. A null name throws at the first Contains.
        /// </summary>
        FactorType DetectFactorType(string comName)
        {
            // Resources.out_ is tested first, so a name that also contains Resources.sale or
            // Resources.buy is still PreSale.
            if (comName.Contains(Resources.out_))
            {
                return FactorType.PreSale;
            }
            // The combined tests come before the single-word ones: a name containing both
            // Resources.en and Resources.sale returns ReturnSale here and never reaches the plain
            // Sale test below.
            if (comName.Contains(Resources.en)
                && comName.Contains(Resources.sale))
            {
                return FactorType.ReturnSale;
            }
            if (comName.Contains(Resources.en)
                && comName.Contains(Resources.buy))
            {
                return FactorType.ReturnPurchase;
            }
            if (comName.Contains(Resources.sale))
            {
                return FactorType.Sale;
            }
            if (comName.Contains(Resources.buy))
            {
                return FactorType.Purchase;
            }
            // A name matching none of the words is treated as Sale.
            return FactorType.Sale;
        }

        #region Event Handlers

        /// <summary>
        /// Builds one string and hands it to Process.Start, which opens it with the system's
        /// handler for it; any failure, including a licence that cannot be read, is shown as a
        /// message instead of escaping the click.
        /// </summary>
        void OpenLicensePage(object sender, EventArgs e)
        {
            try
            {
                MyLicenseManager lm = new MyLicenseManager(false);
                // Trial licences use a fixed resource text; any other licence puts its customer's
                // email between two resource texts.
                bool isEducationalLicense = lm.Type() == LicenseType.Trial;
                string email = "";
                if (!isEducationalLicense)
                {
                    var cus = lm.GetLicense().Customer;
                    email = Resources.linkToEmail + cus.Email + Resources.license_432;
                }
                else
                {
                    email = Resources.myEmail_09;
                }
                // The cached hardware id is appended last in both cases.
                var pro = Process.Start(email + HardwareID.CachedHardwareId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps a checkbox from staying ticked when the module named by Resources.sales is
        /// unavailable; the sender must be a CheckBox, or the cast throws.
        /// </summary>
        void CheckModuleAvailability(object sender, EventArgs e)
        {
            if (CheckModule.IsAvailable(Resources.sales) == false)
            {
                // The warning is shown first, then the box is unticked, so the option stays off
                // without the module.
                MessageBox.Show(Resources.none + Environment.NewLine + Resources.NoPermissionToSave, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                ((CheckBox)sender).Checked = false;
                return;
            }
        }

        void BrowseFolder(object sender, EventArgs e)
        {
            if (folderDialog.ShowDialog() != DialogResult.Cancel)
            {
                pathTextBox.Text = folderDialog.SelectedPath;
            }
        }

        void ResetLogo(object sender, EventArgs e)
        {
            // Shows the transparent placeholder and writes the fixed id 1 to the current record;
            // the database changes only when Save is pressed.
            logoPictureBox.Image = ImageResources.transparent;
            ((Config)configBindingSource.Current).LogoId = 1;
        }

        void ShowAlertMessage(object sender, EventArgs e)
        {
            // Warns only when the box becomes ticked; unticking passes silently, and the warning
            // does not undo the tick.
            if (alertCheckBox.Checked)
            {
                MessageBox.Show(Resources.DisableDoubleCustomerFactor_di,
                    Resources.attention_di,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        void RequestPasswordChange(object sender, EventArgs e)
        {
            // The new password is asked for only after the current one is confirmed; cancelling
            // either dialog leaves LoginPass as it was.
            if (!VerifyCurrentPassword())
            {
                return;
            }
            ShowSetNewPassword();
        }

        private void ShowSetNewPassword()
        {
            SetNewPasswordFrmcs frm = null;
            frm = new SetNewPasswordFrmcs();
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // The new value is set on the tracked record only; it reaches the database with the
            // other settings on Save, and Cancel on this form discards it.
            config.LoginPass = frm.NewPassword;
        }

        private bool VerifyCurrentPassword()
        {
            PrintFramework.getStringFrm frm = null;
            string input = string.Empty;
            frm = new PrintFramework.getStringFrm();
            frm.messageLb.Text = Resources.passEnter;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return false;
            }
            input = frm.textFromTbx.Text;
            // A missing stored password is replaced by an empty string on the record, so a blank
            // entry matches it, and the record holds that empty string from here on.
            if (config.LoginPass == null)
            {
                config.LoginPass = string.Empty;
            }
            // The comparison is exact and case-sensitive, against the text as stored.
            if (config.LoginPass != input)
            {
                MessageBox.Show(Resources.passwordWrong);
                return false;
            }
            return true;
        }

        void ShowNoticeMessage(object sender, EventArgs e)
        {
            // Same pattern as ShowAlertMessage, with its own warning text, shown only when the box
            // becomes ticked.
            if (noticeCheckBox.Checked)
            {
                DialogResult res = MessageBox.Show(Resources.DisableCustomerDebit_di,
                    Resources.attention_di,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }


        #endregion

        /// <summary>
        /// Copies company details from the licence's features into the record, each only when its
        /// feature is present, then refreshes the bound controls. A licence manager that cannot be
        /// created leaves the record unchanged.
        /// </summary>
        void LoadLicenseInfo(object sender, EventArgs e)
        {
            MyLicenseManager lm;
            lm = null;
            try
            {
                lm = new MyLicenseManager(false);
            }
            catch { }


            if (lm != null)
            {
                try
                {
                    if (lm.FeatureAvailable(Resources.CompanyName_license))
                    {
                        config.CompanyName = lm.GetFeature(Resources.CompanyName_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.CompanyMobile_license))
                    {
                        config.CompanyMobile = lm.GetFeature(Resources.CompanyMobile_license, "");
                    }

                    // RegNumber is first set to the customer's email and is overwritten further
                    // down only if the licence carries its own RegNumber feature.
                    config.RegNumber = lm.GetLicense().Customer.Email;

                    if (lm.FeatureAvailable(Resources.CompanyPhone_license))
                    {
                        config.CompanyPhone = lm.GetFeature(Resources.CompanyPhone_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.CompanyAddress_license))
                    {
                        config.CompanyAddress = lm.GetFeature(Resources.CompanyAddress_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.EconomyNumber_license))
                    {
                        config.EconomyNumber = lm.GetFeature(Resources.EconomyNumber_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.RegNumber_license))
                    {
                        config.RegNumber = lm.GetFeature(Resources.RegNumber_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.ZipCode_license))
                    {
                        config.ZipCode = lm.GetFeature(Resources.ZipCode_license, "");
                    }

                    if (lm.FeatureAvailable(Resources.CodeOstan_license))
                    {
                        // Convert.ToByte throws on text that is empty, non-numeric or above 255;
                        // the catch then ends the copying here, so CodeShahr is skipped while the
                        // fields copied earlier keep their new values.
                        config.CodeOstan = Convert.ToByte(lm.GetFeature(Resources.CodeOstan_license, ""));
                    }

                    if (lm.FeatureAvailable(Resources.CodeShahr_license))
                    {
                        config.CodeShahr = Convert.ToInt64(lm.GetFeature(Resources.CodeShahr_license, ""));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                // Reached even after a failed copy, so whatever was written before the failure
                // shows in the controls.
                configBindingSource.ResetCurrentItem();
            }
        }

        void InvokeAction(object sender, EventArgs e)
        {
            // Forwards to SaveData, the routine that loads and binds the settings.
            this.SaveData();
        }

        void SaveHozeSelection(object sender, EventArgs e)
        {
            // Ignored until the Shown handler has run, so binding the province list during loading
            // neither rebuilds the districts nor overwrites the stored CodeHoze.
            if (configLoaded)
            {
                LoadHozeList();
                // Convert.ToInt64 turns a null selection, as after LoadHozeList clears the list,
                // into 0, so CodeHoze becomes 0 rather than keeping the previous province's
                // district.
                config.CodeHoze = Convert.ToInt64(hozeCombo.SelectedValue);
            }
        }


        private void LoadOstanList()
        {
            FileInfo theFile;
            ExcelWorkbook workbook;
            ExcelWorksheet sheet;
            int rowCount;
            Dictionary<byte, string> dic;
            int row;
            
            List<KeyValuePair<byte, string>> sameList;
            string id;
            string text;
            // Any failure, from a missing workbook to a bad row, is swallowed and leaves
            // ostanCombo unfilled and ostanList as it was.
            try
            {
                theFile = new FileInfo(Path.Combine(Application.StartupPath, Resources.BaseData_XLSX));
                using (ExcelPackage package = new ExcelPackage(theFile))
                {
                    workbook = package.Workbook;
                    if (workbook != null)
                    {
                        if (workbook.Worksheets.Count > 0)
                        {
                            sheet = workbook.Worksheets.First();
                            rowCount = sheet.Dimension.End.Row;
                            dic = new Dictionary<byte, string>();
                            // Row 1 is a header, so data are read from row 2 to the last used row.
                            for (row = 2; row <= rowCount; row++)
                            {
                                id = sheet.Cells[row, 1].RichText.Text;
                                // The first six characters of the name are cut off; a name shorter
                                // than that throws and stops the whole load, so nothing is bound.
                                text = sheet.Cells[row, 2].RichText.Text.Remove(0,6);
                                // The row whose id equals Resources.storeId is skipped; any other
                                // id must fit in a byte, and a repeated id makes Add throw.
                                if (id != Resources.storeId)
                                {
                                    dic.Add(Convert.ToByte(id), text);
                                }
                            }
                            // The combo gets a copy sorted by name, while ostanList keeps the rows
                            // in the order they were added.
                            sameList = dic.OrderBy(l => l.Value).ToList();
                            ostanList = dic.ToList();
                            ostanCombo.DataSource = sameList;
                            ostanCombo.DisplayMember = Resources.Value;
                            ostanCombo.ValueMember = Resources.Key;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Lists every PersonType value with its description text; the combo shows each item's
        /// Description and uses its Value as the selected value.
        /// </summary>
        private void LoadPersonTypes()
        {
            List<LabeledValue<PersonType, string>> fillPersonList;
            IEnumerable<PersonType> dataList;
            dataList = Enum.GetValues(typeof(PersonType)).Cast<PersonType>();
            fillPersonList = dataList.Select(l => new LabeledValue<PersonType, string>(l, l.GetDescription())).ToList();
            personTypeCombo.DataSource = fillPersonList;
            personTypeCombo.DisplayMember = "Description";
            personTypeCombo.ValueMember = "Value";
        }

        private void LoadHozeList()
        {
            ExcelWorkbook workbook;
            byte ostanCode;
            string ostan;
            int index;
            ExcelWorksheet sheet;
            int rowCount;
            Dictionary<long, string> dic;
            int row;
            long id;
            string text;
            List<KeyValuePair<long, string>> sameList;
            // Any failure here ends in the catch below, which leaves the district list empty.
            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(Path.Combine(Application.StartupPath, Resources.BaseData_XLSX))))
                {
                    workbook = package.Workbook;
                    if (workbook != null)
                    {
                        if (workbook.Worksheets.Count > 0)
                        {
                            // A null selection throws, and the catch clears the district
                            // list.
                            ostan = ostanCombo.SelectedValue.ToString();
                            ostanCode = Convert.ToByte(ostan);
                            // Worked example: a province at position 0 in ostanList opens
                            // worksheet index 2 and one at position 5 opens index 7, and the
                            // province equal to Resources.tehran is shifted one further; a code
                            // absent from ostanList gives FindIndex -1 and so index 1.
                            index = ostanList.FindIndex(l => l.Key == ostanCode);
                            index = index + 2;
                            if (ostan == Resources.tehran)
                            {
                                index++;
                            }
                            // An index past the last worksheet throws and clears the district
                            // list.
                            sheet = workbook.Worksheets[index];
                            rowCount = sheet.Dimension.End.Row;
                            dic = new Dictionary<long, string>();
                            for (row = 2; row <= rowCount; row++)
                            {
                                // Ids must parse as long; a blank or repeated id throws, and the
                                // catch clears the list.
                                id = Convert.ToInt64(sheet.Cells[row, 1].RichText.Text);
                                text = sheet.Cells[row, 2].RichText.Text;
                                dic.Add(id, text);
                            }
                            sameList = dic.ToList();
                            // The first data row is dropped before sorting. A sheet with only a
                            // header throws here, and the catch clears hozeCombo.
                            sameList.RemoveAt(0);
                            sameList = sameList.OrderBy(l => l.Value).ToList();
                            hozeCombo.DataSource = sameList;
                            hozeCombo.DisplayMember = Resources.Value;
                            hozeCombo.ValueMember = Resources.Key;
                        }
                    }
                }
            }
            catch
            {
                // No districts of the previous province stay listed, so no stale code is stored.
                hozeCombo.DataSource = null;
            }
        }

        /// <summary>
        /// From here on, SaveHozeSelection rebuilds the districts; a stored province (CodeOstan
        /// above 0) gets its district list now so hozeCombo can show the stored district.
        /// </summary>
        void HandleFormLoad(object sender, EventArgs e)
        {
            configLoaded = true;
            if (config.CodeOstan > 0)
            {
                LoadHozeList();
            }
        }

        void ClearPath(object sender, EventArgs e)
        {
            pathTextBox.Clear();
        }

        void SelectLogo(object sender, EventArgs e)
        {
            selectLogoFrm frm = null;
            frm = new selectLogoFrm();
            // Only an OK result changes the record and the picture; the new logo id is saved with
            // the rest on Save.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                config.LogoId = frm.SelectedLogo.Id;
                // The picture keeps whatever SizeMode it already has; SaveData sets Zoom only when
                // it shows a stored logo.
                logoPictureBox.Image = Image.FromStream(new MemoryStream(frm.SelectedLogo.LogoImage));
            }
        }

        void HandleBrowseLogo(object sender, EventArgs e)
        {
            BrowseLogoFile();
        }

        /// <summary>
        /// Only puts the chosen file's path in logoPathTextBox; nothing here reads the file or
        /// changes the record's LogoId.
        /// </summary>
        private void BrowseLogoFile()
        {
            string path = string.Empty;
            logoFileDialog.Filter = Resources.filterToPic;
            if (logoFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            path = logoFileDialog.FileName;
            logoPathTextBox.Text = path;
        }
    }
}
