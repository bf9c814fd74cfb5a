/*
 * Edits the single configuration row of an Entity Framework DataContext through data-bound
 * controls, plus logo, mail, license, people and backup actions. LoadConfig loads the first Config
 * row, or adds a default one when the table is empty. It binds the row through configBindings, and
 * shows or hides the license and backup areas by module availability. The save handlers reuse the
 * same dbContext and config, so LoadConfig must run before either handler. The remaining handlers
 * open dialogs, store a picked logo as PNG bytes on the bound row, or start a worker thread over
 * the chosen backup folder.
 */
using System.Windows.Forms;
using Lanlefen.Entities;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using StimulPrintFramework;
using Lanlefen.TrialMaker;
using System.Data.Entity;
using System.Linq;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Lanlefen.LicenseManager;
using Darik.Portable.Licensing;

namespace Lanlefen.Forms
{
    public partial class ConfigFrm : Form
    {
	    /// <summary>
	    /// Created in LoadConfig and shared by both save handlers; its change tracker decides
	    /// whether HandleSaveAndClose asks before saving.
	    /// </summary>
	    private DataContext dbContext;
	    /// <summary>
	    /// The one row under edit: either the first loaded Config or a new default row added to
	    /// dbContext.
	    /// </summary>
	    private Config config;
	    private bool isDirty;
		private List<KeyValuePair<byte, string>> enumItems;

		private IContainer components;
		private BindingSource configBindings;
		private TextBox companyNameTextBox;
		private TextBox currencyTextBox;
		private TextBox issueTitleTextBox;
		private TextBox signLeftTextBox;
		private TextBox signRightTextBox;
		private TextBox commentFooterTextBox;
		private TextBox offTitleTextBox;
		private TextBox expenceTitleTextBox;
		private TextBox companyAddressTextBox;
		private CheckBox useTaxCheckBox;
		private PictureBox logoPictureBox;
		private Janus.Windows.EditControls.UIButton browseLogoButton;
		private Janus.Windows.EditControls.UIButton removeLogoButton;
		private Janus.Windows.EditControls.UIButton okButton;
		private Janus.Windows.UI.Tab.UITab mainTabs;
		private Janus.Windows.UI.Tab.UITabPage generalTab;
		private Janus.Windows.UI.Tab.UITabPage licenseTab;
		private OpenFileDialog logoFileDialog;
		private Janus.Windows.GridEX.EditControls.NumericEditBox maxItemsNumeric;
		private TextBox smtpHostTextBox;
		private TextBox smtpUserTextBox;
		private CheckBox sslCheckBox;
		private CheckBox printPreviewCheckBox;
		private CheckBox autoPrintCheckBox;
		private CheckBox showDatesCheckBox;
		private CheckBox barcodeCheckBox;
		private Janus.Windows.EditControls.UIGroupBox printOptionsGroup;
		private Button mailSettingsButton;
		private Janus.Windows.UI.Tab.UITabPage mailTab;
		private Button licenseButton;
		private Label licenseLabel;
		private Janus.Windows.UI.Tab.UITabPage backupTab;
		private Janus.Windows.EditControls.UIGroupBox backupGroup;
		private Janus.Windows.EditControls.UIButton backupBrowseButton;
		private TextBox backupPathTextBox;
		private Label backupPathLabel;
		private Janus.Windows.EditControls.UIButton backupStartButton;
		private Janus.Windows.EditControls.UICheckBox StuffImportCheckBox;
		private Janus.Windows.EditControls.UICheckBox SaleImportCheckBox;
		private FolderBrowserDialog FolderBrowser;
		private Janus.Windows.Common.JanusSuperTip superTip;
		private Janus.Windows.EditControls.UIProgressBar backupProgressBar;
		private Janus.Windows.EditControls.UIGroupBox trialGroup;
		private Label trialLabel;
		private Janus.Windows.EditControls.UIButton trialActivateButton;
		private CheckBox receiptCheckBox;
		private TextBox logBox;
		private CheckBox copyCheckBox;
		private CheckBox duplexCheckBox;
		private CheckBox landscapeCheckBox;
		private CheckBox colorCheckBox;
		private TextBox topMarginTextBox;
		private TextBox bottomMarginTextBox;
		private TextBox leftMarginTextBox;
		private TextBox rightMarginTextBox;
		private ComboBox paperSizeCombo;
		private ComboBox orientationCombo;
		private ComboBox printerCombo;
		private ComboBox languageCombo;
		private Janus.Windows.UI.Tab.UITabPage printTab;
		private CheckBox autoSaveCheckBox;
		private CheckBox showTotalsCheckBox;
		private Button testPrintButton;
		private TextBox PathTextBox;
		private Label footerLabel;
		private NumericUpDown copiesNumeric;
		private Label fontSizeLabel;
		private Label marginLabel;
		private CheckBox showLogoCheckBox;
		private CheckBox gregorianCheckBox;
		private CheckBox showSerialCheckBox;
		private TextBox passwordTextBox;
		private CheckBox barcodeModeCheckBox;
		private Janus.Windows.EditControls.UIButton closeButton;
		private GroupBox previewGroup;
		private CheckBox mailEnabledCheckBox;
		private Button mailConfigButton;
		private CheckBox ownerCheckBox;
		private CheckBox taxColumnCheckBox;
		private TextBox mailFromTextBox;
		private CheckBox offColumnCheckBox;
		private CheckBox commentColumnCheckBox;
		private CheckBox serialColumnCheckBox;
		private Janus.Windows.EditControls.UIButton peopleButton;
		private Janus.Windows.EditControls.UIButton exitButton;
		private TextBox searchTextBox;
		private myJanusCombo stampCombo;
		private myJanusCombo fontCombo;
		private myJanusCombo dateFormatCombo;

		/// <summary>
		/// Only builds the controls; no data is read until LoadConfig runs.
		/// </summary>
		public ConfigFrm()
	    {
		    InitializeComponent();


	    }
	    /// <summary>
	    /// Null until LoadConfig has picked or created a row.
	    /// </summary>
	    public Config Config
	    {
		    get { return config; }
	    }
		private void LoadConfig()
        {
			// These bindings are added before the database try block, so they exist even when
			// loading fails: showSerialCheckBox mirrors gregorianCheckBox, and mailConfigButton is
			// enabled only while mailEnabledCheckBox is checked.
			showSerialCheckBox.DataBindings.Add("Checked", gregorianCheckBox, "Checked");
			mailConfigButton.DataBindings.Add("Enabled", mailEnabledCheckBox, "Checked");
		    try
			{
				dbContext=new DataContext();
				// Load fills Configs.Local, and FirstOrDefault takes the first tracked row; an
				// empty table yields null and takes the default branch below.
				dbContext.Configs.Load();
				config = dbContext.Configs.Local.ToBindingList().FirstOrDefault();
				if (config == null)
				{
					// Default row: tax 9 with UseTax on, tax and discount columns shown, serial
					// and comment columns hidden, barcode mode off and no password required.
					config = new Config()
					          	{
					          		CompanyName = "شرکت " + "نام و نام خانوادگی مالک یا نماینده مجاز",
					          		Currency = "تومان",
					          		IssueTitle = "بارنامه ",
					          		SignLeft = "نام و نام خانوادگی دریافت کننده و امضاء",
					          		SignRight = "نام و نام خانوادگی گزینده و امضاء",
					          		CommentFooter = "",
					          		OffTitle1 = "تخفیف",
					          		ExpenceTitle1="باربری",
					          		Tax=9,
					          		UseTax=true,
                                  CompanyAddress = "", 
                                  BarcodeMode = false, 
                                    ShowSerialNumberColumn = false, 
                                    ShowTaxColumn = true, 
                                    ShowOffColumn= true
									, 
                                    ShowCommentColumn = false, 
                                    PassRequire=false
              
					          	};
					// Adding marks the row as Added, so a later SaveChanges inserts it, and
					// HasChanges is already true on first use even if nothing is edited.
					dbContext.Configs.Add(config);
				}
				else {if (config.Logo != null)
				    {
				        // Logo bytes that cannot be decoded as an image are ignored, which leaves
				        // the picture box empty instead of aborting the load.
				        try
				        {
                            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                            logoPictureBox.Image = Image.FromStream(new MemoryStream(config.Logo)); 
				        }
				        catch { }
				    }
				}
				// Bound only after the row is chosen, so the controls show that row's values.
				configBindings.DataSource = config;

				// The license button appears only when the "MailManager" module is not available,
				// and is hidden and disabled when it is.
				bool flag = CheckModule.IsAvailable("MailManager");
				if (!flag)
				{
					licenseButton.Enabled = true;
					licenseButton.Visible = true;
				}
				else
				{
					licenseButton.Enabled = false;
					licenseButton.Visible = false;
				}
				// "Sync" availability switches between the two groups: the backup group when
				// available, the trial group otherwise, never both.
				flag = CheckModule.IsAvailable("Sync");    
				if (!flag)
				{
					backupGroup.Visible = false;
					trialGroup.Visible = true;
				}
				else
				{
					backupGroup.Visible = true;
					trialGroup.Visible = false;
				}

				}
			catch (Exception exception)
			{
				// Any failure while opening or reading the database shows the exception text and
				// closes the form.
				DialogResult dialogResult = MessageBox.Show("بانک اطلاعاتی در دسترس نیست." + Environment.NewLine + exception.Message);
				Close();
			}
		    // If the license manager cannot be created, lm stays null and the feature lookup is
		    // skipped.
		    MyLicenseManager lm = null;
		    try
		    {
                lm=new MyLicenseManager();
		    }
		    catch{ }
		    string companyName = "";
		    if(lm!=null)
		    {
                try
                {
                    companyName = lm.GetFeature("CompanyName", "");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
		    }
			// Whatever companyName now holds replaces the row's CompanyName, overriding stored or
			// default text with the result of the license lookup.
			if(config!=null)
			config.CompanyName = companyName;

			
			// Called in this order after the config and license steps.
			tabServicePageWait();
			tabServicePageLoad();

		}

	    /// <summary>
	    /// Validate commits the focused control's pending edit into the binding before the tracker
	    /// is checked. The user is asked only when changes exist, and answering No closes without
	    /// saving.
	    /// </summary>
	    private void HandleSaveAndClose(object sender, EventArgs e)
	    {
		    var v=Validate();
			if (dbContext.ChangeTracker.HasChanges())
			{
				if (MessageBox.Show("ذخیره تغییرات؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					dbContext.SaveChanges();
			}
			Close();
		}

	    /// <summary>
	    /// Saves without asking, then sets the current thread's culture. When GregorianCalendar is
	    /// false, both culture and UI culture become fa-IR; when true, en-US. Only this thread is
	    /// affected. On error the message is shown and the form stays open.
	    /// </summary>
	    private void ApplyCultureAndClose(object sender, EventArgs e)
	    {
		    try
		    {
				var v = Validate();
				 dbContext.SaveChanges();
				if (config != null)
				{
					if(!config.GregorianCalendar)
					{
						Thread.CurrentThread.CurrentCulture =
							 new CultureInfo("fa-IR");
						Thread.CurrentThread.CurrentUICulture =
							 new CultureInfo("fa-IR");
					}
					else {
						
						Thread.CurrentThread.CurrentCulture =
							 new CultureInfo("en-US");
						Thread.CurrentThread.CurrentUICulture =
							 new CultureInfo("en-US"); 
					}

				}
			    Close();
		    }catch(Exception ex)
		    {
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			
	    }

	    /// <summary>
	    /// The chosen image is reduced to the picture box's width and height by GetThumbnailImage
	    /// and re-encoded as PNG. So the stored Logo is the resized thumbnail, not the original
	    /// file bytes.
	    /// </summary>
	    private void BrowseLogo(object sender, EventArgs e)
	    {
		    try
		    {
				// Cleared so the dialog does not preselect the previously chosen file.
				logoFileDialog.FileName = "";
				if (logoFileDialog.ShowDialog() == DialogResult.OK)
				{
					var image = Image.FromFile(logoFileDialog.FileName);
					logoPictureBox.SizeMode=PictureBoxSizeMode.Zoom;
					logoPictureBox.Image = image.GetThumbnailImage(logoPictureBox.Width, logoPictureBox.Height, ThumbnailAbortCallback, IntPtr.Zero);
					var ms = new MemoryStream();
					logoPictureBox.Image.Save(ms,System.Drawing.Imaging.ImageFormat.Png);
					// ToArray copies the whole stream content regardless of Position.
					ms.Position = 0;
					((Config) configBindings.Current).Logo = ms.ToArray();
				}
			   
		    }
		    catch (Exception ex)
		    {
				DialogResult dialogResult = MessageBox.Show(ex.Message); ;
			}
		
		}

	    /// <summary>
	    /// Passed only because GetThumbnailImage takes an abort delegate.
	    /// </summary>
	    private bool ThumbnailAbortCallback()
	    {
		    return true;
	    }

	    /// <summary>
	    /// ShowDialog is called only when the new form is not already disposed.
	    /// </summary>
	    private void OpenMailConfig(object sender, EventArgs e)
	    {
		    var w=new MailConfigFrm();
			if (!w.IsDisposed)
			{
				DialogResult dialogResult = w.ShowDialog();
			}
		}
		/// <summary>
		/// Builds a mailto URI whose recipient depends on license type. Non-trial licenses use the
		/// license customer's email, and trial installs use a fixed support address. HardwareID.Hid
		/// is appended after the body's final label, and Process.Start hands the URI to the
		/// system's mail handler. Failures are shown as a message.
		/// </summary>
		private void OpenLicensePage(object sender, EventArgs e)
		{
			try
			{
				string str;
				MyLicenseManager lm = new MyLicenseManager();
				if (lm.Type() != LicenseType.Trial)
				{
					Customer customer = lm.GetLicense().Customer;
					str = "mailto:" + customer.Email + "?subject=" + "فراخوانی" + "&body=" +
						  "لطفا این مورد را ضمیمه کرده و بسته ریسپانس دریافت شده را ارسال فرمایید" + Environment.NewLine +
						  ". " + Environment.NewLine +
						  "شناسه دستگاه: ";
				}
				else
					str = "mailto:support@vendor.example?subject=" + "فراخوانی" + "&body=" + "لطفا این مورد را ضمیمه کرده و بسته ریسپانس دریافت شده را ارسال فرمایید" + Environment.NewLine + ". " + Environment.NewLine +
							  "شناسه دستگاه: ";




				Process process = Process.Start(str + HardwareID.Hid);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Opens PeopleFrm modally with false as its constructor argument, under the same disposed
		/// check as the mail settings dialog.
		/// </summary>
		private void OpenPeople(object sender, EventArgs e)
		{
			var w = new PeopleFrm(false);
			if (!w.IsDisposed)
			{
				DialogResult dialogResult = w.ShowDialog();
			}
		}

		/// <summary>
		/// Only an OK result copies the selected path into the text box; cancelling leaves the text
		/// unchanged.
		/// </summary>
		private void BrowseFolder(object sender, EventArgs e)
		{
			try
			{
				if (FolderBrowser.ShowDialog() == DialogResult.OK)
				{
					var path = FolderBrowser.SelectedPath;
					backupPathTextBox.Text = path;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Combines the backup folder text with "setup.exe", and runs FolderScanState.LoadPage on a
		/// new thread with this form as owner. The backup group is disabled first, so its buttons
		/// cannot start a second run while the thread is working.
		/// </summary>
		private void StartBackgroundTask(object sender, EventArgs e)
		{
			var state = new FolderScanState();
			state.owner = this;
			state.pageName = Path.Combine(backupPathTextBox.Text, "setup.exe");
			backupGroup.Enabled = false;
			var worker = new Thread(state.LoadPage);
			worker.Start();
		}

		/// <summary>
		/// Wraps isVisible in a context object and passes its SetVisible and then SetEnabled
		/// methods to InvokeEx, with this form as the target.
		/// </summary>
		private void UpdateUiState(bool isVisible)
		{
			var context = new ProgressVisibilityContext();
			context.isVisible = isVisible;
			SynchronizeInvokeExtensions.InvokeEx(this, context.SetVisible);
			SynchronizeInvokeExtensions.InvokeEx(this, context.SetEnabled);
		}
	}
}
