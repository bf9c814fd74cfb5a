/*
 * Fills the form's settings data set with default rows: one new row each for the Factor,
 * FactorLocalization and Watermark tables, and ColumnProperties rows built either from the columns
 * of ReportTable or from the properties of ViewType. Each single-row builder creates a row from
 * its table, stamps it with new Guid values, writes a fixed list of flags, empty strings and
 * numbers through PrintSettingDefaults.Set, and only then adds it; any exception is shown in a
 * message box and the row is not added. Both column builders finish each row with
 * ApplyDefaultColumnProperties and then call AcceptChanges, so the new rows start as Unchanged
 * rather than Added. The event handlers put a chosen printer name into an edit box and reload
 * paper sizes for the combo tied to that box, add two data bindings, and enable one combo from a
 * check box.
 */
using Quaberen.Forms.UserControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using System.Linq;
using Quaberen.PrintFramework;
using Inventory;
namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {

        /// <summary>
        /// Builds the single default Factor row. Field names are read from EncodedStrings by index,
        /// so which column receives each value shows only at run time; the row gets fifteen false
        /// flags and then four integers (30, 30, 26, 19).
        /// </summary>
        private void AddFactorRow()
        {
            System.Data.DataRow a_row;
            Exception err;
            try
            {
                a_row = settingsDataSet.Factor.NewRow();
                // The first Guid goes to the key read from index 12985, the same key the
                // column-properties builders fill. A second, separate Guid then goes to ID, so the
                // two values are different.
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(12985), Guid.NewGuid());
                // The built data set keys these rows by ID (required in Factor).
                PrintSettingDefaults.Set(a_row, "ID", Guid.NewGuid());
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16691), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16708), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16733), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16752), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16775), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16794), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16805), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16816), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16835), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16854), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16865), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16876), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16895), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16916), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16937), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16966), 30);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(16995), 30);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17030), 26);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17047), 19);
                // The row reaches the table only after every Set call has succeeded; if any of
                // them throws, control jumps to the catch and Factor gains no row.
                settingsDataSet.Factor.Rows.Add(a_row);
            }
            catch (Exception ex)
            {
                // The message is an encoded prefix with the exception text on a new line. The
                // exception is not rethrown, so the caller carries on without knowing the row is
                // missing.
                err = ex;
                MessageBox.Show(EncodedStrings.ReadString(17064) + Environment.NewLine + err.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern for FactorLocalization: a key Guid, an ID Guid, two false
        /// flags, then twenty fields set to empty strings.
        /// </summary>
        private void AddFactorLocalizationRow()
        {
            System.Data.DataRow a_row;
            Exception err;
            try
            {
                a_row = settingsDataSet.FactorLocalization.NewRow();
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(12985), Guid.NewGuid());
                // The built data set keys these rows by ID (required in Factor).
                PrintSettingDefaults.Set(a_row, "ID", Guid.NewGuid());
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17117), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17154), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17161), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17180), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17197), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17204), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17217), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17224), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17239), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17262), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17277), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17302), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17321), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17338), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17353), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17360), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17373), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17386), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17411), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17444), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17485), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17510), "");

                settingsDataSet.FactorLocalization.Rows.Add(a_row);
            }
            catch (Exception ex)
            {
                err = ex;
                DialogResult errRes = MessageBox.Show(EncodedStrings.ReadString(17551) + Environment.NewLine + err.Message);
            }
        }

        /// <summary>
        /// Builds the default Watermark row. Unlike the other builders, several values are
        /// themselves read from EncodedStrings (indexes 13373, 15454 and 18112), alongside the
        /// integers 45, 16, 1, 6, 0 and 50. Index 18112 is also the value
        /// ApplyDefaultColumnProperties writes, so both tables start with the same text there.
        /// </summary>
        private void AddWatermarkRow()
        {
            System.Data.DataRow a_row;
            Exception err;
            try
            {
                a_row = settingsDataSet.Watermark.NewRow();
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(12985), Guid.NewGuid());
                // The built data set keys these rows by ID (required in Factor).
                PrintSettingDefaults.Set(a_row, "ID", Guid.NewGuid());
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17614), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17645), "");
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17672), 45);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17691), EncodedStrings.ReadString(13373));
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17708), 16);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17733), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17762), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17797), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17822), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17853), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(15754), EncodedStrings.ReadString(15454));
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17882), 1);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17921), 6);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17948), 0);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(17981), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(18014), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(18045), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(18068), false);
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(18093), EncodedStrings.ReadString(18112));
                PrintSettingDefaults.Set(a_row, EncodedStrings.ReadString(18123), 50);
                settingsDataSet.Watermark.Rows.Add(a_row);
            }
            catch (Exception ex)
            {
                err = ex;
                MessageBox.Show(EncodedStrings.ReadString(18152) + Environment.NewLine + err.Message);
            }
        }

        /// <summary>
        /// Handler shared by several edit boxes. When Util.CheckForDuplicateForm returns true for
        /// the newly created printer list, that form is brought to front and the handler returns
        /// without showing a dialog or changing anything.
        /// </summary>
        private void SelectPrinter(object sender, EventArgs e)
        {
            printersListFrm printerFrm = new printersListFrm();
            if (Util.CheckForDuplicateForm(printerFrm, this))
            {
                printerFrm.BringToFront();
                return;
            }
            // Only an OK result changes anything. The selected printer name is written to the
            // sender's Text, which requires the sender to be a myJanusEditBox, or the cast throws.
            if (printerFrm.IsDisposed == false && printerFrm.ShowDialog(this) == DialogResult.OK)
            {
                ((myJanusEditBox)sender).Text = printerFrm.selectedPrinter;
                // Maps the sender to its combo: pathEdit to paperCombo, closingEditBox to
                // marginModeCombo, greetingEditBox to sizeCombo, headerEditBox to
                // orientationCombo2. Any other sender leaves combo null, and null is still passed
                // on.
                object combo = null;
                if (sender == (object)pathEdit)
                {
                    combo = paperCombo;
                }
                if (sender == (object)closingEditBox)
                {
                    combo = marginModeCombo;
                }
                if (sender == (object)greetingEditBox)
                {
                    combo = sizeCombo;
                }
                if (sender == (object)headerEditBox)
                {
                    combo = orientationCombo2;
                }
                // Runs after the printer name has been written into the sender, so LoadPaperSizes
                // can read the new printer from it.
                LoadPaperSizes(sender, combo);
            }
        }

        /// <summary>
        /// Binds a property of bindingTextBox and of colorButton, both named by index 15469, to the
        /// property named by 15484 on bindingCheckBox and colorButtonToggle. WinForms throws
        /// ArgumentException when a second binding is added to an already bound property, so this
        /// must run only once per form.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            Binding textBoxBinding = bindingTextBox.DataBindings.Add(EncodedStrings.ReadString(15469), bindingCheckBox, EncodedStrings.ReadString(15484));
            Binding colorButtonBinding = colorButton.DataBindings.Add(EncodedStrings.ReadString(15469), colorButtonToggle, EncodedStrings.ReadString(15484));
        }

        private void UpdateDependentEnabled(object sender, EventArgs e)
        {
            // commentCombo is enabled exactly when commentEnabledCheck is checked.
            commentCombo.Enabled = commentEnabledCheck.Checked;
        }

        /// <summary>
        /// Adds one ColumnProperties row for each column of ReportTable, in column order. The field
        /// at index 15389 gets the column name; the fields at 18244 and 18265 depend on the
        /// column's extended property stored under key 18223.
        /// </summary>
        private void FillColumnProperties()
        {
            PrintSettingDataSet.ColumnPropertiesRow columnPropertiesDataRow = null;
            foreach (System.Data.DataColumn column1 in ReportTable.Columns)
            {
                columnPropertiesDataRow = settingsDataSet.ColumnProperties.NewColumnPropertiesRow();
                columnPropertiesDataRow[EncodedStrings.ReadString(12985)] = Guid.NewGuid();
                columnPropertiesDataRow[EncodedStrings.ReadString(15389)] = column1.ColumnName;
                // Covers three cases. If the extended property is missing, 18244 gets the Caption
                // and 18265 gets an empty string. If it is a non-empty string, 18244 gets it and
                // 18265 gets the extended property under 18296. If it is an empty string, the
                // result is the same as when it is missing.
                if (!((column1.ExtendedProperties[EncodedStrings.ReadString(18223)] != null)))
                {
                    columnPropertiesDataRow[EncodedStrings.ReadString(18244)] = column1.Caption;
                    columnPropertiesDataRow[EncodedStrings.ReadString(18265)] = "";
                }
                else
                {
                    if (Convert.ToString(column1.ExtendedProperties[EncodedStrings.ReadString(18223)]) != "")
                    {
                        columnPropertiesDataRow[EncodedStrings.ReadString(18244)] = Convert.ToString(column1.ExtendedProperties[EncodedStrings.ReadString(18223)]);
                        // This second lookup is used without a null check, so any column with a
                        // non-empty 18223 property must also carry an 18296 property.
                        columnPropertiesDataRow[EncodedStrings.ReadString(18265)] = column1.ExtendedProperties[EncodedStrings.ReadString(18296)].ToString();
                    }
                    else
                    {
                        columnPropertiesDataRow[EncodedStrings.ReadString(18244)] = column1.Caption;
                        columnPropertiesDataRow[EncodedStrings.ReadString(18265)] = "";
                    }
                }
                // Whatever branch ran, the row's own 18223 field stores the Caption. For example,
                // caption "Qty" with extended value "Quantity" gives 18244 = "Quantity" and 18223
                // = "Qty".
                columnPropertiesDataRow[EncodedStrings.ReadString(18223)] = column1.Caption;
                columnPropertiesDataRow.ColWidth = 10;
                columnPropertiesDataRow.ColFontSize = 9;
                // Stores the type as its full name string, e.g. "System.Int32" for an int column.
                columnPropertiesDataRow[EncodedStrings.ReadString(18315)] = column1.DataType.ToString();
                // The shared defaults are applied last, so if they set a field that was also set
                // above, their value is the one kept.
                ApplyDefaultColumnProperties(ref columnPropertiesDataRow);

                settingsDataSet.ColumnProperties.Rows.Add(columnPropertiesDataRow);
            }
            // AcceptChanges marks every row in ColumnProperties as Unchanged, including rows that
            // were there before this call, so none of them will show up as added changes.
            settingsDataSet.ColumnProperties.AcceptChanges();
        }

        /// <summary>
        /// Builds PrintEntries from the public properties of ViewType using
        /// PropertyItemFactory.instance.CreateItem. If that throws, a message is shown, the form is
        /// closed and no rows are added.
        /// </summary>
        private void FillPropertyOptions()
        {
            try
            {
                PrintEntries = ViewType.GetProperties().Select(PropertyItemFactory.instance.CreateItem).ToList();
            }
            catch
            {
                DialogResult errRes = MessageBox.Show(EncodedStrings.ReadString(18336), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }
            // Properties whose Description equals their Value get no row. For example, Value
            // "Name" with Description "Name" is skipped, while Value "Name" with Description
            // "Customer name" gets a row.
            foreach (NamedValue item in PrintEntries)
            {
                if (!(item.Description == item.Value))
                {
                    PrintSettingDataSet.ColumnPropertiesRow columnPropertiesDataRow = settingsDataSet.ColumnProperties.NewColumnPropertiesRow();
                    columnPropertiesDataRow[EncodedStrings.ReadString(12985)] = Guid.NewGuid();
                    columnPropertiesDataRow[EncodedStrings.ReadString(15389)] = item.Value;
                    columnPropertiesDataRow[EncodedStrings.ReadString(18244)] = item.Description;
                    // Both display fields get the Description here; there is no extended-property
                    // lookup as in FillColumnProperties.
                    columnPropertiesDataRow[EncodedStrings.ReadString(18223)] = item.Description;
                    columnPropertiesDataRow.ColWidth = 10;
                    columnPropertiesDataRow.ColFontSize = 9;
                    // The type field gets a fixed encoded string here rather than the property's
                    // real type name.
                    columnPropertiesDataRow[EncodedStrings.ReadString(18315)] = EncodedStrings.ReadString(18377);
                    ApplyDefaultColumnProperties(ref columnPropertiesDataRow);

                    settingsDataSet.ColumnProperties.Rows.Add(columnPropertiesDataRow);
                }
            }
            settingsDataSet.ColumnProperties.AcceptChanges();
        }

        /// <summary>
        /// Writes the same fixed defaults to every column row from both builders. These are a text
        /// value read from 16307, a set of true and false flags, the 18112 text shared with the
        /// Watermark row, the text at 18657 on four fields, 1 on four fields and 0 on one field.
        /// </summary>
        private void ApplyDefaultColumnProperties(ref PrintSettingDataSet.ColumnPropertiesRow columnPropertiesDataRow)
        {
            columnPropertiesDataRow[EncodedStrings.ReadString(18404)] = EncodedStrings.ReadString(16307);
            columnPropertiesDataRow[EncodedStrings.ReadString(18419)] = true;
            columnPropertiesDataRow[EncodedStrings.ReadString(18442)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18469)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18502)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18525)] = EncodedStrings.ReadString(18112);
            columnPropertiesDataRow[EncodedStrings.ReadString(18542)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18561)] = true;
            columnPropertiesDataRow[EncodedStrings.ReadString(18582)] = true;
            columnPropertiesDataRow[EncodedStrings.ReadString(18605)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18630)] = EncodedStrings.ReadString(18657);
            columnPropertiesDataRow[EncodedStrings.ReadString(18664)] = EncodedStrings.ReadString(18657);
            columnPropertiesDataRow[EncodedStrings.ReadString(18693)] = EncodedStrings.ReadString(18657);
            columnPropertiesDataRow[EncodedStrings.ReadString(18724)] = EncodedStrings.ReadString(18657);
            columnPropertiesDataRow[EncodedStrings.ReadString(18757)] = 1;
            columnPropertiesDataRow[EncodedStrings.ReadString(18784)] = 1;
            columnPropertiesDataRow[EncodedStrings.ReadString(18813)] = 1;
            columnPropertiesDataRow[EncodedStrings.ReadString(18844)] = 1;
            columnPropertiesDataRow[EncodedStrings.ReadString(18877)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18894)] = 0;
            columnPropertiesDataRow[EncodedStrings.ReadString(18921)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18932)] = false;
            columnPropertiesDataRow[EncodedStrings.ReadString(18949)] = true;
        }
    }
}
