/*
 * Lets the user pick modules and send a subscription request for them. Construction stops early
 * when the license check reports a trial. On load, a module list for this machine's hardware ID is
 * fetched from the server and split into two grids: active modules (GrdPor) and modules that can
 * be requested (grd). Checking or unchecking rows in grd updates a running amount plus a 2.5% tax,
 * shown in three read-only boxes. The subscribe button posts the checked rows, with the user data
 * from the fetch, to the server, then shows its message or opens the payment URL it returns and
 * exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Lanlefen.Forms.Helper;
using Lanlefen.Extensions;
using Lanlefen.Operations.Amlak;
using Lanlefen.TrialMaker;

namespace Lanlefen.Forms
{
    public class ModulesFrm : Form
    {
        /// <summary>
        /// Running sum of Munafee for checked rows, starting at 0. Maliat and Pardazesh are always
        /// recomputed from it and are never adjusted on their own.
        /// </summary>
        private double Pardakht = 0;
        private double Maliat = 0;
        private double Pardazesh = 0;
        private IContainer components;
        private GridEX grd;
        private Label lblWarningThisUser;
        private Label lblModules;
        private UIButton btnSubscribe;
        private Label lblPardakht;
        private Label lblMaliat;
        private Label lblPardazesh;
        private EditBox txt_Pardakht;
        private EditBox txt_Maliat;
        private EditBox txt_Pardazesh;
        private Label label3;
        private Label lblConnectionStatus;
        private GridEX GrdPor;
        private void LowerValue(double Munafee)
        {
            try
            {
                Pardakht -= Munafee;
                // Tax is 2.5% of the new total and the payable is total plus tax, e.g. removing
                // 20000 from 120000 leaves 100000, so Maliat is 2500 and Pardazesh 102500. The
                // "#,##0" format rounds to whole units and adds group separators.
                Maliat = Pardakht * ((double)2.5 / (double)100);
                Pardazesh = Pardakht + Maliat;
                txt_Pardakht.Text = Pardakht.ToString("#,##0");
                txt_Maliat.Text = Maliat.ToString("#,##0");
                txt_Pardazesh.Text = Pardazesh.ToString("#,##0");
            }
            catch (Exception ex)
            {

                throw;
            }
        }


        /// <summary>
        /// Mirror of LowerValue for a newly checked row, e.g. adding 100000 to 0 shows 100000,
        /// 2,500 tax and 102,500 payable.
        /// </summary>
        private void AddValue(double Munafee)
        {
            try
            {
                Pardakht += Munafee;
                Maliat = Pardakht * ((double)2.5 / (double)100);
                Pardazesh = Pardakht + Maliat;
                txt_Pardakht.Text = Pardakht.ToString("#,##0");
                txt_Maliat.Text = Maliat.ToString("#,##0");
                txt_Pardazesh.Text = Pardazesh.ToString("#,##0");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public ModulesFrm()
        {
            try
            {
                // Any exception here, whether from the trial check or from building the license
                // manager, ends up in the catch below, not just the trial case.
                LicenseManager.MyLicenseManager myLicenseManager = new LicenseManager.MyLicenseManager();
                if (myLicenseManager.IsTrail())
                {
                    throw new Exception("به دلیل عدم تمدید لایسنس امکان دسترسی به برنارمه وجود ندارد");
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message);
                // The form is disposed and the constructor returns before InitializeComponent, so
                // none of its controls are created on this path.
                Dispose();
                return;
            }

            
            InitializeComponent();

        }
        protected override void OnLoad(EventArgs e)
        {
            List<dynamic> mod = null;
            try
            {
                // GetModules also fills _userName, _hardwareId and _subsystem as a side effect,
                // and these are needed later by label3 and by btnSubscribe_Click.
                mod = GetModules(HardwareID.Hid);
                if (mod != null)
                {
                    try
                    {
                        // Rows whose server status was not "1" (t is false) go to the checkable
                        // grid grd. Their Munafee values feed the totals through
                        // grd_RowCheckStateChanged.
                        grd.DataSource = mod.Where(q => q.t != true).ToList();
                    }
                    catch (Exception exception)
                    {
                        DialogResult dialogResult = MessageBox.Show(exception.Message);
                    }

                    try
                    {
                        // Rows with status "1" (t is true) are shown in GrdPor, which has no check
                        // handler and does not affect the totals.
                        GrdPor.DataSource = mod.Where(q => q.t == true).ToList();
                    }
                    catch (Exception exception)
                    {
                        DialogResult dialogResult = MessageBox.Show(exception.Message);
                    }

                    label3.Text = @"نام کاربر : " + _userName;

                }

                // base.OnLoad runs after both grids are filled, so the Load event
                // (ModulesFrm_Load) fires only after the data is bound.
                base.OnLoad(e);
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Set from the User object of the module list response and sent back unchanged in the
        /// subscription request.
        /// </summary>
        private string _userName = "";

        private string _hardwareId = "";

        private string _subsystem = "";

        /// <summary>
        /// Built once when the form is created, from the shared base URL, and used only by
        /// btnSubscribe_Click.
        /// </summary>
        private string requestUrl = static_variable.AsanalBaseUrl + "/AddTrialSubscriptionRequestSubsystemModules.svc/AddTrialSubscriptionRequestSubsystemModules";

        /// <summary>
        /// Returns one entry per server module, each with the fields the grids and
        /// btnSubscribe_Click read by column name, plus the flag t. A network or parse failure is
        /// shown in a message box, and whatever was added before it is returned, so the result is
        /// an empty or partial list rather than null.
        /// </summary>
        List<dynamic> GetModules(string hardwareId)
        {
            try
            {
                var ret = new List<dynamic>();

                try
                {
                    // The hardware ID is appended to the query string as is, without URL encoding,
                    // and the request is sent as a POST with no body.
                    string url = static_variable.AsanalBaseUrl + "/WSLicenseGetModule.asmx/ModuleList?hardwareId=" + hardwareId;
                    WebRequest request = WebRequest.Create(url);
                    request.Method = "POST";

                    using (WebResponse webResponse = request.GetResponse())
                    using (Stream dataStream = webResponse.GetResponseStream())
                    using (StreamReader reader = new StreamReader(dataStream))
                    {
                        string responseFromServer = reader.ReadToEnd();
                        // The response must be a JSON object with a User object (UserName,
                        // HardwareID, Subsystem) and a Modules array; a missing member fails on
                        // access and lands in the catch below.
                        dynamic items = Newtonsoft.Json.Linq.JObject.Parse(responseFromServer);
                        _userName = items.User.UserName;
                        _hardwareId = items.User.HardwareID;
                        _subsystem = items.User.Subsystem;
                        foreach (var item in items.Modules)
                        {
                            // Only the exact status "1" marks a module as active; any other value,
                            // including a missing one, makes it requestable.
                            if (item.Status == "1")
                            {
                                ret.Add(new 
                                {
                                    Title = item.Title,
                                    OperationType = item.OperationType,
                                    Response = item.Response,
                                    Munafee = item.Munafee,
                                    WorkWithViaInterNet = item.WorkWithViaInterNet,
                                    t = true
                                });
                            }
                            else
                            {
                                ret.Add(new
                                {
                                    Title = item.Title,
                                    OperationType = item.OperationType,
                                    Response = item.Response,
                                    Munafee = item.Munafee,
                                    WorkWithViaInterNet = item.WorkWithViaInterNet,
                                    t = false
                                });
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = MessageBox.Show(ex.Message);
                }
                return ret;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        #region event
        private void grd_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            object myVal;
            double myValDouble;
            try
            {
                // The value must parse as a double. If the cell is null or non-numeric, the
                // exception is swallowed and the totals stay unchanged for that row.
                myVal = e.Row.Cells["Munafee"].Value;
                myValDouble = double.Parse(myVal.ToString());
                switch (e.CheckState)
                {
                    case RowCheckState.Unchecked:
                        LowerValue(myValDouble);
                        break;

                    case RowCheckState.Checked:
                        AddValue(myValDouble);
                        break;
                    // Indeterminate leaves the totals as they are, so only true checked/unchecked
                    // transitions move the running sum.
                    case RowCheckState.Indeterminate:
                        break;
                }
            }

            catch (Exception)
            {
            }

        }
        #endregion
        private void ModulesFrm_Load(object sender, EventArgs e)
        {

        }


        private void btnSubscribe_Click(object sender, EventArgs e)
        {
            string label = "درخواست اشتراک";
            // Nothing is sent unless the user confirms with OK.
            DialogResult dialogResult = MessageBox.Show(label, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dialogResult != DialogResult.OK) return;
            try
            {
                List<object> temp = new List<object>();
                var checkedItems = grd.GetCheckedRows();
                double munafee = 0;

                if (checkedItems.Length > 0)
                {
                    foreach (var item in checkedItems)
                    {
                        var row = item;
                        double vad;
                        // A null cell in any of these columns throws inside the loop, and the
                        // outer catch shows the message, so no request is sent.
                        bool parseResult = Double.TryParse(row.Cells["Munafee"].Value.ToString(), out vad);
                        munafee += vad;

                        temp.Add(new
                        {
                            WorkWithViaInterNet = row.Cells["WorkWithViaInterNet"].Value.ToString(),
                            OperationType = row.Cells["OperationType"].Value.ToString(),
                            Munafee = row.Cells["Munafee"].Value.ToString(),
                            Response = row.Cells["Response"].Value.ToString()
                        });
                    }
                    // The User property names keep their leading underscores, so the server
                    // receives keys such as "_userName" and every module field as a string.
                    var temprarray = new
                    {
                        User = new
                        {
                            _userName = _userName,
                            _hardwareId = _hardwareId,
                            _subsystem = _subsystem
                        },
                        Items = new
                        {
                            Modules = temp
                        }
                    };
                   
                    JavaScriptSerializer ser = new JavaScriptSerializer();
                    string json = ser.Serialize(temprarray);
                    var data = new
                    {
                        data = json
                    };

                    // The inner JSON is serialized a second time inside a "data" property, so the
                    // body is a JSON object whose single field holds the escaped payload as a
                    // string.
                    string paramsData = ser.Serialize(data);

                    using (CookieAwareWebClient client = new CookieAwareWebClient())
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        // UploadData sends the UTF-8 bytes with the header set above and returns
                        // the raw response body; a transport error goes to the outer catch.
                        byte[] result = client.UploadData(requestUrl, Encoding.UTF8.GetBytes(paramsData));

                        // JObject.Parse throws on a body that is not a JSON object, which the
                        // outer catch reports.
                        dynamic responseData = Newtonsoft.Json.Linq.JObject.Parse(Encoding.UTF8.GetString(result));

                        if (responseData != null)
                        {
                            // A Messageis field takes priority over Url; only when it is absent is
                            // a redirect considered.
                            if (responseData.Messageis != null)
                            {
                                MessageBox.Show(responseData.Messageis.ToString());
                            }
                            else if (responseData.Url != null)
                            {
                                string url = (string)responseData.Url;
                                try
                                {
                                    Uri uri;
                                    // Only an absolute http or https URL is opened; anything else,
                                    // such as a relative path or another scheme, produces the
                                    // invalid-response message.
                                    if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                                    {
                                        Process.Start(uri.AbsoluteUri);
                                        // After the browser is launched, the whole application
                                        // exits, not just this form.
                                        Application.Exit();
                                    }
                                    else
                                    {
                                        DialogResult message = MessageBox.Show("پاسخ معتبری از سرور دریافت نشد");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DialogResult message = MessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                DialogResult message = MessageBox.Show("پاسخ معتبری از سرور دریافت نشد");
                            }

                        }
                        else
                        {
                            MessageBox.Show("خطایی در سرور رخ داده است لطفا مجدد تلاش کنید");
                        }
                    }


                }
                else
                {
                    DialogResult message = MessageBox.Show("ماژول انتخاب نشده است لظفا ماژول موردنظر خود را جهت دسترسی انتحاب نمایید");
                    return;
                }

            }
            catch (Exception ex)
            {
                DialogResult dialogResult1 = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Standard designer disposal: components holds designer-created components and is disposed
        /// only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. Both grids take their column layouts from resource strings,
        /// and only grd gets the RowCheckStateChanged handler that drives the totals. Controls are
        /// added to the form while layout is suspended and the grids are inside BeginInit/EndInit,
        /// so layout and grid initialization run once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModulesFrm));
            Janus.Windows.GridEX.GridEXLayout GrdPor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.grd = new Janus.Windows.GridEX.GridEX();
            this.lblWarningThisUser = new System.Windows.Forms.Label();
            this.lblModules = new System.Windows.Forms.Label();
            this.btnSubscribe = new Janus.Windows.EditControls.UIButton();
            this.lblPardakht = new System.Windows.Forms.Label();
            this.lblMaliat = new System.Windows.Forms.Label();
            this.lblPardazesh = new System.Windows.Forms.Label();
            this.txt_Pardakht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_Maliat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_Pardazesh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.GrdPor = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPor)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.ColumnAutoResize = true;
            grd_DesignTimeLayout.LayoutString = resources.GetString("grd_DesignTimeLayout.LayoutString");
            this.grd.DesignTimeLayout = grd_DesignTimeLayout;
            this.grd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grd.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grd.GroupByBoxVisible = false;
            this.grd.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grd.Location = new System.Drawing.Point(12, 142);
            this.grd.Name = "grd";
            this.grd.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grd.Size = new System.Drawing.Size(706, 184);
            this.grd.TabIndex = 1;
            this.grd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grd.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.grd_RowCheckStateChanged);
            // 
            // lblWarningThisUser
            // 
            this.lblWarningThisUser.AutoSize = true;
            this.lblWarningThisUser.Location = new System.Drawing.Point(101, 9);
            this.lblWarningThisUser.Name = "lblWarningThisUser";
            this.lblWarningThisUser.Size = new System.Drawing.Size(167, 16);
            this.lblWarningThisUser.TabIndex = 3;
            this.lblWarningThisUser.Text = "ماژول های فعال این کاربر";
            // 
            // lblModules
            // 
            this.lblModules.AutoSize = true;
            this.lblModules.Location = new System.Drawing.Point(527, 116);
            this.lblModules.Name = "lblModules";
            this.lblModules.Size = new System.Drawing.Size(191, 16);
            this.lblModules.TabIndex = 4;
            this.lblModules.Text = "ماژول های قابل درخواست";
            // 
            // btnSubscribe
            // 
            this.btnSubscribe.Location = new System.Drawing.Point(482, 374);
            this.btnSubscribe.Name = "btnSubscribe";
            this.btnSubscribe.Size = new System.Drawing.Size(233, 37);
            this.btnSubscribe.TabIndex = 5;
            this.btnSubscribe.Text = "ثبت درخواست اشتراک";
            this.btnSubscribe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSubscribe.Click += new System.EventHandler(this.btnSubscribe_Click);
            // 
            // lblPardakht
            // 
            this.lblPardakht.AutoSize = true;
            this.lblPardakht.Location = new System.Drawing.Point(217, 332);
            this.lblPardakht.Name = "lblPardakht";
            this.lblPardakht.Size = new System.Drawing.Size(67, 16);
            this.lblPardakht.TabIndex = 6;
            this.lblPardakht.Text = "مبلغ ماژول ها";
            // 
            // lblMaliat
            // 
            this.lblMaliat.AutoSize = true;
            this.lblMaliat.Location = new System.Drawing.Point(217, 359);
            this.lblMaliat.Name = "lblMaliat";
            this.lblMaliat.Size = new System.Drawing.Size(75, 16);
            this.lblMaliat.TabIndex = 7;
            this.lblMaliat.Text = "مالیات";
            // 
            // lblPardazesh
            // 
            this.lblPardazesh.AutoSize = true;
            this.lblPardazesh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPardazesh.Location = new System.Drawing.Point(217, 389);
            this.lblPardazesh.Name = "lblPardazesh";
            this.lblPardazesh.Size = new System.Drawing.Size(111, 14);
            this.lblPardazesh.TabIndex = 8;
            this.lblPardazesh.Text = "مبلغ قابل پرداخت";
            // 
            // txt_Pardakht
            // 
            this.txt_Pardakht.Location = new System.Drawing.Point(12, 332);
            this.txt_Pardakht.Name = "txt_Pardakht";
            this.txt_Pardakht.ReadOnly = true;
            this.txt_Pardakht.Size = new System.Drawing.Size(199, 22);
            this.txt_Pardakht.TabIndex = 9;
            // 
            // txt_Maliat
            // 
            this.txt_Maliat.Location = new System.Drawing.Point(12, 359);
            this.txt_Maliat.Name = "txt_Maliat";
            this.txt_Maliat.ReadOnly = true;
            this.txt_Maliat.Size = new System.Drawing.Size(199, 22);
            this.txt_Maliat.TabIndex = 10;
            // 
            // txt_Pardazesh
            // 
            this.txt_Pardazesh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Pardazesh.Location = new System.Drawing.Point(12, 387);
            this.txt_Pardazesh.Name = "txt_Pardazesh";
            this.txt_Pardazesh.ReadOnly = true;
            this.txt_Pardazesh.Size = new System.Drawing.Size(199, 22);
            this.txt_Pardazesh.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(274, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(444, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "نام کاربر :";
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Location = new System.Drawing.Point(274, 31);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(444, 70);
            this.lblConnectionStatus.TabIndex = 13;
            this.lblConnectionStatus.Text = resources.GetString("lblConnectionStatus.Text");
            // 
            // GrdPor
            // 
            this.GrdPor.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.GrdPor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdPor.ColumnAutoResize = true;
            this.GrdPor.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;
            GrdPor_DesignTimeLayout.LayoutString = resources.GetString("GrdPor_DesignTimeLayout.LayoutString");
            this.GrdPor.DesignTimeLayout = GrdPor_DesignTimeLayout;
            this.GrdPor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.GrdPor.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.GrdPor.GroupByBoxVisible = false;
            this.GrdPor.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.GrdPor.Location = new System.Drawing.Point(12, 31);
            this.GrdPor.Name = "GrdPor";
            this.GrdPor.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.GrdPor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GrdPor.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.GrdPor.Size = new System.Drawing.Size(253, 105);
            this.GrdPor.TabIndex = 14;
            this.GrdPor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // ModulesFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 418);
            this.Controls.Add(this.GrdPor);
            this.Controls.Add(this.lblConnectionStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Pardazesh);
            this.Controls.Add(this.txt_Maliat);
            this.Controls.Add(this.txt_Pardakht);
            this.Controls.Add(this.lblPardazesh);
            this.Controls.Add(this.lblMaliat);
            this.Controls.Add(this.lblPardakht);
            this.Controls.Add(this.btnSubscribe);
            this.Controls.Add(this.lblModules);
            this.Controls.Add(this.lblWarningThisUser);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ModulesFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ماژول ها";
            this.Load += new System.EventHandler(this.ModulesFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
