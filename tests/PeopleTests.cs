using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// People (customers and suppliers) and the phone book, run through the forms' own handlers.
    /// The forms' delete prompts are Yes/No message boxes, so the tests stop short of them.
    /// The phone book's add/edit dialog is modal and is answered from a timer.
    /// </summary>
    [Collection("database")]
    public class PeopleFormTests
    {
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void AddPerson(PeopleFrm form, string first, string last, string code, string phone, string address)
        {
            Field<TextBox>(form, "firstNameBox").Text = first;
            Field<TextBox>(form, "lastNameBox").Text = last;
            Field<TextBox>(form, "codeTextBox").Text = code;
            Field<TextBox>(form, "phoneTextBox").Text = phone;
            Field<TextBox>(form, "addressTextBox").Text = address;
            Field<Button>(form, "exportButton").PerformClick();
        }

        [Fact]
        public void PeopleAreAddedEditedAndFoundAndOnlyDeletablePeopleCanBeDeleted()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var form = new PeopleFrm(false))
            {
                form.Show();
                AddPerson(form, "علی", "رضایی", "0012345678", "021-5550001", "تهران، خیابان یک");
                AddPerson(form, "مینا", "کریمی", "0087654321", "031-5550002", "اصفهان، خیابان دو");
                // The inputs are cleared after each save, ready for the next person.
                Assert.Equal("", Field<TextBox>(form, "firstNameBox").Text);

                // Search by name: the name box with the filter ticked leaves only the matching row.
                Field<TextBox>(form, "descriptionTextBox").Text = "کریمی";
                Field<CheckBox>(form, "filterCheck").Checked = true;
                var grid = Field<GridEX>(form, "peopleGrid");
                var found = grid.GetRows().Select(r => (Person)r.DataRow).ToList();
                Assert.Equal(new[] { "مینا کریمی" }, found.Select(p => p.FullName));

                // Edit in the grid, then "save and close".
                grid.Row = grid.GetRows()[0].RowIndex;
                grid.CurrentRow.Cells["Phone"].Value = "031-5559999";
                Field<Button>(form, "editButton").PerformClick();
                Assert.True(form.IsDisposed);
            }

            int ali, mina;
            using (var db = new DataContext())
            {
                var ali0 = db.People.Single(p => p.FullName == "علی رضایی");
                var mina0 = db.People.Single(p => p.FullName == "مینا کریمی");
                Assert.Equal("0012345678", ali0.NationalCode);
                Assert.Equal("تهران، خیابان یک", ali0.Address);
                Assert.Equal("031-5559999", mina0.Phone);
                ali = ali0.Id;
                mina = mina0.Id;
                db.Sales.Add(new Sale { Code = "P-1", IssueDate = DateTime.Today, PersonId = mina, Customer = mina0.FullName, Config = db.Configs.First(), FactorType = FactorType.Sale, TotalPrice = 120 });
                db.SaveChanges();
            }

            // The delete's refusal rule (its prompts are message boxes): a person with invoices
            // is kept; one without may go.
            using (var form = new PeopleFrm(false))
            {
                form.Show();
                Assert.True((bool)Call(form, "HasRelatedRecords", mina));
                Assert.False((bool)Call(form, "HasRelatedRecords", ali));
            }
        }

        [Fact]
        public void TotalsAndInvoiceListFollowThePersonsInvoices()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            Person buyer;
            using (var db = new DataContext())
            {
                buyer = db.People.Add(new Person { FullName = "خریدار یک" });
                var config = db.Configs.First();
                db.Sales.Add(new Sale { Code = "S-1", IssueDate = DateTime.Today, Person = buyer, Customer = buyer.FullName, Config = config, FactorType = FactorType.Sale, TotalPrice = 100 });
                db.Sales.Add(new Sale { Code = "S-2", IssueDate = DateTime.Today, Person = buyer, Customer = buyer.FullName, Config = config, FactorType = FactorType.Sale, TotalPrice = 20 });
                db.Sales.Add(new Sale { Code = "S-3", IssueDate = DateTime.Today, Person = buyer, Customer = buyer.FullName, Config = config, FactorType = FactorType.PreSale, TotalPrice = 7 });
                db.SaveChanges();
            }
            using (var form = new PeopleFrm(false))
            {
                form.Show();
                // The worker's body, run here on the form's thread: only sales (not pre-invoices) count.
                Call(form, "LoadPeopleSales");
                var person = Field<System.ComponentModel.BindingList<Person>>(form, "people").Single(p => p.Id == buyer.Id);
                Assert.Equal(120d, person.TotalSale);
                Assert.Equal(2d, person.FactorCount);

                // "Person's invoices" on the selected row lists all three.
                var grid = Field<GridEX>(form, "peopleGrid");
                grid.Row = grid.GetRows().First(r => ((Person)r.DataRow).Id == buyer.Id).RowIndex;
                Field<Button>(form, "browseButton").PerformClick();
                var list = form.OwnedForms.OfType<PeopleInvocesFrm>().Single();
                var rows = Field<GridEX>(list, "invoicesGrid").GetRows();
                Assert.Equal(new[] { "S-1", "S-2", "S-3" }, rows.Select(r => r.Cells["Code"].Value).OrderBy(c => c));
                list.Close();
            }
        }

        /// <summary>Clicks the phone book's button and, when its add/edit dialog opens, types into
        /// it and presses OK, as a user would.</summary>
        private static void AnswerEntryDialog(phoneBookFrm book, string button, Action<phoneBookNewFrm> type)
        {
            AnswerWhenShown<phoneBookNewFrm>(() => Field<Button>(book, button).PerformClick(), dialog =>
            {
                type(dialog);
                Field<Button>(dialog, "okButton").PerformClick();
            });
        }

        /// <summary>Runs the action; when a window of type T shows while it runs, answers it once.</summary>
        internal static void AnswerWhenShown<T>(Action run, Action<T> answer) where T : Form
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog == null || !dialog.Visible)
                        return;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                run();
            }
        }

        [Fact]
        public void PhoneBookEntriesAreAddedEditedAndFound()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var book = new phoneBookFrm())
            {
                book.Show();
                AnswerEntryDialog(book, "addButton", d => { Field<TextBox>(d, "firstNameTextBox").Text = "رضا"; Field<TextBox>(d, "lastNameTextBox").Text = "احمدی"; Field<TextBox>(d, "mobileTextBox").Text = "09121234567"; });
                AnswerEntryDialog(book, "addButton", d => { Field<TextBox>(d, "firstNameTextBox").Text = "سارا"; Field<TextBox>(d, "lastNameTextBox").Text = "نوری"; });
                var grid = Field<GridEX>(book, "cppPersonGridEx");
                grid.Row = grid.GetRows().First(r => ((PhoneBook)r.DataRow).FirstName == "رضا").RowIndex;
                string shownLastName = null;
                AnswerEntryDialog(book, "editButton", d =>
                {
                    shownLastName = Field<TextBox>(d, "lastNameTextBox").Text;
                    Field<TextBox>(d, "mobileTextBox").Text = "09120000000";
                });
                // The edit dialog opened with the entry's values.
                Assert.Equal("احمدی", shownLastName);

                // Search: the first-name box filters the list as it is typed.
                Field<TextBox>(book, "Fname").Text = "سار";
                Assert.Equal(new[] { "نوری" }, grid.GetRows().Select(r => ((PhoneBook)r.DataRow).LastName));
            }
            using (var db = new DataContext())
            {
                Assert.Equal(2, db.PhoneBooks.Count());
                Assert.Equal("09120000000", db.PhoneBooks.Single(p => p.FirstName == "رضا").MobileNumber);
            }
        }
    }
}
