using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Properties;
using Inventory;
using Janus.Windows.GridEX;
using OfficeOpenXml;

namespace Quaberen.Forms
{
    public partial class PeopleFrm : Form
    {
        /// <summary>
        /// Grid column keys the form reads by name.
        /// </summary>
        private static class ConstantNames
        {
            public const string PersonFullNameColumn = "FullName";
            public const string PersonTypeColumn = "PersonType";
        }

        /// <summary>
        /// Holds the person-type entries built in Init for the grid's value list.
        /// </summary>
        private sealed class InitClosure
        {
            public List<LabeledValue<PersonType, string>> PersonTypeItems;

            internal void PopulateValueList(GridEX grid)
            {
                grid.RootTable.Columns[ConstantNames.PersonTypeColumn].ValueList.PopulateValueList(PersonTypeItems, "Value", "Description");
            }
        }

        /// <summary>
        /// The text searched for by FindPerson; each field has a predicate and an Alt twin used
        /// when the search wraps to the top of the list.
        /// </summary>
        private sealed class PersonSearchContext
        {
            public string SearchText;

            private bool Matches(string value)
            {
                return value != null && value.Contains(SearchText);
            }

            internal bool MatchesFullName(Person person) { return Matches(person.FullName); }
            internal bool MatchesFullNameAlt(Person person) { return Matches(person.FullName); }
            internal bool MatchesAddress(Person person) { return Matches(person.Address); }
            internal bool MatchesAddressAlt(Person person) { return Matches(person.Address); }
            internal bool MatchesPhone(Person person) { return Matches(person.Phone); }
            internal bool MatchesPhoneAlt(Person person) { return Matches(person.Phone); }
            internal bool MatchesMobile(Person person) { return Matches(person.Mobile); }
            internal bool MatchesMobileAlt(Person person) { return Matches(person.Mobile); }
            internal bool MatchesEmail(Person person) { return Matches(person.Email); }
            internal bool MatchesEmailAlt(Person person) { return Matches(person.Email); }
            internal bool MatchesFax(Person person) { return Matches(person.Fax); }
            internal bool MatchesFaxAlt(Person person) { return Matches(person.Fax); }
            internal bool MatchesPostalCode(Person person) { return Matches(person.PostalCode); }
            internal bool MatchesPostalCodeAlt(Person person) { return Matches(person.PostalCode); }
            internal bool MatchesEconomyCode(Person person) { return Matches(person.EconomyCode); }
            internal bool MatchesEconomyCodeAlt(Person person) { return Matches(person.EconomyCode); }
            internal bool MatchesRegCode(Person person) { return Matches(person.RegCode); }
            internal bool MatchesRegCodeAlt(Person person) { return Matches(person.RegCode); }
            internal bool MatchesNationalCode(Person person) { return Matches(person.NationalCode); }
            internal bool MatchesNationalCodeAlt(Person person) { return Matches(person.NationalCode); }
        }

        /// <summary>
        /// The small delegates the form hands to LINQ and to InvokeEx.
        /// </summary>
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();

            internal bool IsDisplayableColumn(GridEXColumn column)
            {
                return column.Visible && column.Key != "Status" && column.Key != "LastSendDate";
            }

            internal string GetColumnKey(GridEXColumn column)
            {
                return column.Key;
            }

            internal string GetColumnCaption(GridEXColumn column)
            {
                return column.Caption;
            }

            internal LabeledValue<PersonType, string> CreatePersonTypeEntry(PersonType personType)
            {
                return new LabeledValue<PersonType, string>(personType, EnumUtil.GetDescription(personType));
            }

            internal void EnableValueList(GridEX grid)
            {
                grid.RootTable.Columns[ConstantNames.PersonTypeColumn].HasValueList = true;
            }

            internal decimal GetSaleTotal(Sale sale)
            {
                return sale.TotalPrice;
            }

            internal void DisableGrid(PeopleFrm form) { form.peopleGrid.Enabled = false; }
            internal void EnableGrid(PeopleFrm form) { form.peopleGrid.Enabled = true; }
            internal void ShowPanel(PeopleFrm form) { form.progressPanel.Visible = true; }
            internal void HidePanel(PeopleFrm form) { form.progressPanel.Visible = false; }
            internal void DisableFirstButton(PeopleFrm form) { form.photoButton.Enabled = false; }
            internal void EnableFirstButton(PeopleFrm form) { form.photoButton.Enabled = true; }
            internal void DisableSecondButton(PeopleFrm form) { form.bindingNavigator.Enabled = false; }
            internal void EnableSecondButton(PeopleFrm form) { form.bindingNavigator.Enabled = true; }
            internal void RefetchGrid(PeopleFrm form) { form.peopleGrid.Refetch(); }
        }

        /// <summary>
        /// Fills the province list from the first sheet of the Excel file (row 1 is the header;
        /// column 1 the code, column 2 the name after its six-character prefix). personKeys keeps
        /// the file order, which LoadPeopleFromExcel uses to find each province's city sheet; the
        /// combo shows the name-sorted copy.
        /// </summary>
        private void LoadOstanList()
        {
            Dictionary<byte, string> dic;
            string id;
            string text;
            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(Path.Combine(Application.StartupPath, Resources.Person_Excel_FilePath))))
                {
                    ExcelWorkbook workbook = package.Workbook;
                    if (workbook == null || workbook.Worksheets.Count <= 0)
                        return;
                    ExcelWorksheet sheet = workbook.Worksheets.First();
                    int rowCount = sheet.Dimension.End.Row;
                    dic = new Dictionary<byte, string>();
                    for (int row = 2; row <= rowCount; row++)
                    {
                        id = sheet.Cells[row, 1].RichText.Text;
                        text = sheet.Cells[row, 2].RichText.Text.Remove(0, 6);
                        if (id != Resources.storeId)
                        {
                            dic.Add(Convert.ToByte(id), text);
                        }
                    }
                    personKeys = dic.ToList();
                    // The members are set before the data source, so the selection change that
                    // binding raises already reads the province code and loads its cities.
                    cityCombo.DisplayMember = "Value";
                    cityCombo.ValueMember = "Key";
                    cityCombo.DataSource = dic.OrderBy(l => l.Value).ToList();
                }
            }
            catch { }
        }

        /// <summary>
        /// Empties the new-person inputs.
        /// </summary>
        private void ClearInputs()
        {
            provinceCombo.Text = string.Empty;
            firstNameBox.Clear();
            lastNameBox.Clear();
            descriptionTextBox.Clear();
            mobileTextBox.Clear();
            phoneTextBox.Clear();
            faxTextBox.Clear();
            emailTextBox.Clear();
            addressTextBox.Clear();
            codeTextBox.Clear();
            nameTextBox.Clear();
            familyTextBox.Clear();
            noteTextBox.Clear();
            if (genderCombo.Items.Count > 0)
                genderCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a person made from the inputs to the list and saves it at once. When the form was
        /// opened to create a customer, the new person is kept in NewAddedPerson and the form
        /// closes with OK; otherwise the inputs are cleared for the next one.
        /// </summary>
        private void SavePerson()
        {
            Person person = null;
            if (string.IsNullOrWhiteSpace(descriptionTextBox.Text))
            {
                MessageBox.Show("نام شخص را وارد نمایید.");
                return;
            }
            try
            {
                var personType = genderCombo.SelectedItem as LabeledValue<PersonType, string>;
                person = new Person()
                {
                    PreName = provinceCombo.Text.Trim(),
                    FullName = descriptionTextBox.Text.Trim(),
                    PersonType = personType != null ? personType.Value : PersonType.NoName,
                    Mobile = mobileTextBox.Text.Trim(),
                    Phone = phoneTextBox.Text.Trim(),
                    Fax = faxTextBox.Text.Trim(),
                    Email = emailTextBox.Text.Trim(),
                    Address = addressTextBox.Text.Trim(),
                    NationalCode = codeTextBox.Text.Trim(),
                    EconomyCode = nameTextBox.Text.Trim(),
                    RegCode = familyTextBox.Text.Trim(),
                    PostalCode = noteTextBox.Text.Trim(),
                    CodeOstan = cityCombo.SelectedValue == null ? (byte)0 : Convert.ToByte(cityCombo.SelectedValue),
                    CodeShahr = sheetCombo.SelectedValue == null ? 0 : Convert.ToInt64(sheetCombo.SelectedValue)
                };
                // Adding through the bound list adds the person to the context as well.
                people.Add(person);
                dbContext.SaveChanges();
                NewAddedPerson = person;
                peopleBindingSource.Position = people.IndexOf(person);
                if (createNewCustomer)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                EnableControls();
            }
            catch (DbEntityValidationException dbex)
            {
                // The unsaved person is taken back out so a later save does not retry it.
                if (person != null)
                    people.Remove(person);
                string errorsView = "";
                foreach (var entityValidationResult in dbex.EntityValidationErrors)
                {
                    foreach (var validationError in entityValidationResult.ValidationErrors)
                    {
                        errorsView += validationError.ErrorMessage + Environment.NewLine;
                    }
                }
                MessageBox.Show(errorsView);
            }
            catch (Exception ex)
            {
                if (person != null)
                    people.Remove(person);
                MessageBox.Show(ex.GetaAllErrorMessages());
            }
        }
    }

    /// <summary>
    /// Display text of a person type: its Description attribute.
    /// </summary>
    internal static class PersonTypeDisplay
    {
        public static string DisPlayName(this PersonType personType)
        {
            return EnumUtil.GetDescription(personType);
        }
    }
}
