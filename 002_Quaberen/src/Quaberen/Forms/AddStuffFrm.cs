/*
 * Lets the user enter a stuff's code, name, units, conversion factor, prices and flags, and saves
 * it through one DataContext that stays open from load until the form closes. OnLoad fills both
 * unit lists and shows a blank stuff. Leaving the code box on an unsaved stuff swaps in the stored
 * stuff with that code, so the same save path then updates instead of inserting. After a save the
 * form either closes with OK or resets to a new blank stuff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// Adds a stuff (product or service), or edits the one whose code is entered. Opened from the
    /// stuff search (closeAfterSave: the saved stuff is handed back in NewAddedStuff and the dialog
    /// closes) and from the main window (the form stays open for the next one).
    /// </summary>
    public partial class AddStuffFrm : Form
    {
        private readonly bool closeAfterSave;
        /// <summary>
        /// Created in OnLoad and disposed in OnFormClosed; it stays null if creating it failed, and
        /// then the code-leave and save handlers do nothing.
        /// </summary>
        private DataContext context;
        /// <summary>
        /// The stuff the controls show. Id 0 means a new stuff not yet in the context; any other Id
        /// means one loaded through context, whose edited fields SaveChanges writes back.
        /// </summary>
        private Stuff stuff;

        public AddStuffFrm(bool closeAfterSave)
        {
            InitializeComponent();
            this.closeAfterSave = closeAfterSave;
        }

        /// <summary>
        /// The stuff saved last (null until a save succeeds).
        /// </summary>
        public Stuff NewAddedStuff { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // If anything in this block throws, stuff stays null, so OnCodeLeave and
                // OnSaveClick return early and the form only shows the error.
                context = new DataContext();
                List<StuffUnit> units = context.StuffUnits.OrderBy(u => u.UnitName).ToList();
                unitCombo.DataSource = units;
                unitCombo.DisplayMember = "UnitName";
                unitCombo.ValueMember = "Id";
                // The second unit is optional, so its list starts with an empty entry.
                List<StuffUnit> secondUnits = new List<StuffUnit> { new StuffUnit { UnitName = "" } };
                // The blank entry keeps Id 0, which OnSaveClick reads as "no second unit".
                secondUnits.AddRange(units);
                secondUnitCombo.DataSource = secondUnits;
                secondUnitCombo.DisplayMember = "UnitName";
                secondUnitCombo.ValueMember = "Id";
                // The defaults for a new stuff: visible in sale and in purchase, with a conversion
                // factor of 1.
                ShowStuff(new Stuff { IsVisible = true, IsVisibleInPurchase = true, ZaribTabdil = 1 });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ShowStuff(Stuff value)
        {
            stuff = value;
            modeLabel.Text = stuff.Id == 0 ? "کالای جدید" : "ویرایش کالا";
            codeBox.Text = stuff.Code ?? "";
            nameBox.Text = stuff.Name ?? "";
            // StuffUnitId1 wins over StuffUnitId. With neither set, the first unit by name is
            // selected, and an empty list leaves the combo untouched.
            if (stuff.StuffUnitId1 != null || stuff.StuffUnitId != null)
                unitCombo.SelectedValue = stuff.StuffUnitId1 ?? stuff.StuffUnitId;
            else if (unitCombo.Items.Count > 0)
                unitCombo.SelectedIndex = 0;
            // Without a second unit, index 0 selects the blank entry that OnLoad added.
            if (stuff.StuffUnitId2 != null)
                secondUnitCombo.SelectedValue = stuff.StuffUnitId2;
            else if (secondUnitCombo.Items.Count > 0)
                secondUnitCombo.SelectedIndex = 0;
            factorBox.DecimalValue = stuff.ZaribTabdil;
            salePriceBox.DecimalValue = stuff.SalePrice;
            purchasePriceBox.DecimalValue = stuff.PurchasePrice;
            serviceCheck.Checked = stuff.IsService;
            visibleCheck.Checked = stuff.IsVisible;
            visibleInPurchaseCheck.Checked = stuff.IsVisibleInPurchase;
        }

        /// <summary>
        /// A code that belongs to a stored stuff opens that stuff for editing.
        /// </summary>
        private void OnCodeLeave(object sender, EventArgs e)
        {
            // Only a new, unsaved stuff is swapped out. On a stored stuff, a changed code just
            // renames it when saved.
            if (context == null || stuff == null || stuff.Id != 0)
                return;
            string code = codeBox.Text.Trim();
            if (code.Length == 0)
                return;
            // On a match, every control is overwritten with the stored values, discarding anything
            // already typed for the new stuff.
            Stuff stored = context.Stuffs.FirstOrDefault(s => s.Code == code);
            if (stored != null)
                ShowStuff(stored);
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (context == null || stuff == null)
                return;
            string code = codeBox.Text.Trim();
            string name = nameBox.Text.Trim();
            // The name is required; the code may be left empty.
            if (name.Length == 0)
            {
                MessageBox.Show("نام کالا را وارد کنید");
                nameBox.Select();
                return;
            }
            int id = stuff.Id;
            // The check skips the stuff's own row, so re-saving a stored stuff with its code
            // unchanged passes. An empty code skips the check, so several stuffs may have no code.
            if (code.Length > 0 && context.Stuffs.Any(s => s.Code == code && s.Id != id))
            {
                MessageBox.Show("کد کالا تکراری است");
                codeBox.Select();
                return;
            }

            try
            {
                StuffUnit unit = unitCombo.SelectedItem as StuffUnit;
                StuffUnit secondUnit = secondUnitCombo.SelectedItem as StuffUnit;
                stuff.Code = code;
                stuff.Name = name;
                stuff.StuffUnitId = unit != null ? (int?)unit.Id : null;
                // Both unit id fields receive the first unit selected in the combo.
                stuff.StuffUnitId1 = stuff.StuffUnitId;
                stuff.Unit = unit != null ? unit.UnitName : null;
                // Id 0 is the blank entry, which stores no second unit.
                stuff.StuffUnitId2 = secondUnit != null && secondUnit.Id != 0 ? (int?)secondUnit.Id : null;
                stuff.ZaribTabdil = factorBox.DecimalValue;
                stuff.SalePrice = salePriceBox.DecimalValue;
                stuff.PurchasePrice = purchasePriceBox.DecimalValue;
                stuff.IsService = serviceCheck.Checked;
                stuff.IsVisible = visibleCheck.Checked;
                stuff.IsVisibleInPurchase = visibleInPurchaseCheck.Checked;
                // Only a new stuff is added; a stored one is already tracked by context, so
                // SaveChanges updates it.
                if (stuff.Id == 0)
                    context.Stuffs.Add(stuff);
                context.SaveChanges();
                NewAddedStuff = stuff;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Each validation message goes on its own line. Returning keeps the current stuff
                // and the controls so the user can correct them.
                MessageBox.Show(string.Join(Environment.NewLine, ex.EntityValidationErrors.SelectMany(v => v.ValidationErrors).Select(v => v.ErrorMessage)));
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // In dialog use, setting DialogResult closes the modal form, and the caller reads
            // NewAddedStuff.
            if (closeAfterSave)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("کالا ثبت شد");
            // A fresh stuff replaces the saved one, so the next save inserts a new row instead of
            // editing this one again.
            ShowStuff(new Stuff { IsVisible = true, IsVisibleInPurchase = true, ZaribTabdil = 1 });
            codeBox.Select();
        }

        private void OnNewClick(object sender, EventArgs e)
        {
            ShowStuff(new Stuff { IsVisible = true, IsVisibleInPurchase = true, ZaribTabdil = 1 });
            codeBox.Select();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // Cancel tells the opener of the dialog that nothing was saved.
            if (closeAfterSave)
                DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (context != null)
                context.Dispose();
        }
    }
}
