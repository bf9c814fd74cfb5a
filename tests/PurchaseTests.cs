/*
 * Drives the purchase invoice form without running its constructor. Each test rebuilds the
 * database, makes a form through NewPurchaseForm and fills the form's invoice object directly
 * through reflection. It then calls the form's private StorePurchase, which returns a message when
 * it refuses; the tests take null as a successful store. After the form is disposed, a new
 * DataContext reads back the invoice, the stuff balances and last purchase prices, and the stock
 * transition log.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The purchase invoice (job J5) behind its licence gate: the form's load stops at the licence
    /// manager (no licence here) and shows that refusal, so the form is built with its designer
    /// and the new invoice set up as LoadInvoice does after that line (InitializeNewInvoice,
    /// ConfigureColumns); then the form's own members are called. StorePurchase is the write of
    /// the save buttons' SaveInvoice(bool, bool) (which only adds the message boxes).
    /// </summary>
    [Collection("database")]
    public class PurchaseTests
    {
        /// <summary>
        /// GetUninitializedObject allocates the form with no constructor and no field initializer
        /// run. Form's parameterless constructor is then invoked on that same object, so only the
        /// base window class is set up before the designer and new-invoice calls.
        /// </summary>
        private static purchaseFrm NewPurchaseForm()
        {
            // AutoMapper's static mapper keeps this Config-to-Config map for the whole process, so
            // registering it here makes it present whichever test runs first.
            AutoMapper.Mapper.CreateMap<Config, Config>();
            var form = (purchaseFrm)FormatterServices.GetUninitializedObject(typeof(purchaseFrm));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            // Field initializers were skipped on the uninitialized object, so these two fields are
            // given their values by hand before any of the setup calls below run.
            Field(form, "isInitialized").SetValue(form, true);
            Field(form, "currentGridRow").SetValue(form, -2);
            Call(form, "InitializeComponent");
            Call(form, "InitializeNewInvoice");
            Call(form, "ConfigureColumns");
            return form;
        }

        private static FieldInfo Field(purchaseFrm form, string name)
        {
            // Only fields declared on purchaseFrm itself are found with these flags. A wrong name
            // gives null, and the caller's SetValue or GetValue then throws
            // NullReferenceException.
            return typeof(purchaseFrm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static object Call(purchaseFrm form, string name, params object[] args)
        {
            // The overload is chosen by the runtime types of the arguments, so 1 selects a method
            // taking int and no arguments selects the parameterless one. A null argument can't be
            // passed, since GetType would throw on it. A void method gives null back.
            return typeof(purchaseFrm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);
        }

        private static PurchaseInvoice InvoiceOf(purchaseFrm form)
        {
            return (PurchaseInvoice)Field(form, "invoice").GetValue(form);
        }

        /// <summary>A fresh seeded database with two stuffs (balances 10 and 0) in the first unit.</summary>
        private static void FreshDatabaseWithTwoStuffs()
        {
            // Every test in this class calls this first, so each one starts from the same seeded
            // rows and ids.
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var db = new DataContext())
            {
                // The unit with the lowest id is used for both unit columns of each stuff.
                int unit = db.StuffUnits.Min(u => u.Id);
                db.Stuffs.Add(new Stuff { Code = "101", Name = "برنج", Balance = 10, StuffUnitId = unit, StuffUnitId1 = unit, IsVisible = true });
                db.Stuffs.Add(new Stuff { Code = "102", Name = "روغن", Balance = 0, StuffUnitId = unit, StuffUnitId1 = unit, IsVisible = true });
                db.SaveChanges();
            }
        }

        /// <summary>A line as the stuff search adds it (AddSelectedStuffs), with the price typed in.</summary>
        private static void Line(purchaseFrm form, string code, decimal quantity, decimal price)
        {
            // The stuff is read in its own short-lived context and its fields are copied onto the
            // article, which gets ids and names but no navigation object. Single throws unless
            // exactly one stuff has the code.
            using (var db = new DataContext())
            {
                var stuff = db.Stuffs.Single(s => s.Code == code);
                InvoiceOf(form).Articles.Add(new PurchaseArticle
                {
                    StuffCode = stuff.Code, StuffName = stuff.Name, StuffId = stuff.Id, Unit = stuff.Unit,
                    StuffUnitId = stuff.StuffUnitId, Quantity = quantity, Fi = price
                });
            }
        }

        [Fact]
        public void APurchaseOfTwoItemsIsStoredAndRaisesTheirStockAndLogsThemIn()
        {
            FreshDatabaseWithTwoStuffs();
            using (var form = NewPurchaseForm())
            {
                // Loads the seeded person with id 1 as the invoice's seller; the stored PersonId
                // is checked against it below.
                Call(form, "LoadPersonToInvoice", 1);
                Line(form, "101", 5, 1200);
                Line(form, "102", 2, 800);
                // Null means every check passed and the invoice was written; a refusal would
                // return its message instead.
                Assert.Null(Call(form, "StorePurchase"));
            }
            using (var db = new DataContext())
            {
                var stored = db.Purchases.Include(p => p.Articles).Single();
                Assert.Equal(FactorType.Purchase, stored.FactorType);
                Assert.Equal(1, stored.PersonId);
                Assert.Equal(new[] { "101", "102" }, stored.Articles.Select(a => a.StuffCode).OrderBy(c => c));
                // 5 × 1200 + 2 × 800 = 6000 + 1600 = 7600.
                Assert.Equal(7600m, stored.TotalPrice);

                var rice = db.Stuffs.Single(s => s.Code == "101");
                var oil = db.Stuffs.Single(s => s.Code == "102");
                // Each balance rises by the bought quantity: 10 + 5 = 15 and 0 + 2 = 2.
                Assert.Equal(15m, rice.Balance);
                Assert.Equal(2m, oil.Balance);
                // The typed unit price becomes the stuff's last purchase price.
                Assert.Equal(1200m, rice.LastPurchasePrice);
                Assert.Equal(800m, oil.LastPurchasePrice);

                // Ordering by stuff id gives a fixed order to compare with: one In row per line,
                // carrying that line's quantity.
                var log = db.StuffTrasitionLogs.OrderBy(l => l.StuffId).ToList();
                Assert.Equal(new[] { rice.Id, oil.Id }, log.Select(l => l.StuffId));
                Assert.All(log, l => Assert.Equal(TransactionType.In, l.TransactionType));
                Assert.Equal(new[] { 5m, 2m }, log.Select(l => l.Qty));
            }
        }

        [Fact]
        public void AReturnPurchaseLowersTheStockAndLogsItOut()
        {
            FreshDatabaseWithTwoStuffs();
            using (var form = NewPurchaseForm())
            {
                Call(form, "LoadPersonToInvoice", 1);
                // Only the factor type differs from a purchase; the same StorePurchase call then
                // moves the stock the other way.
                InvoiceOf(form).FactorType = FactorType.ReturnPurchase;
                Line(form, "101", 3, 1200);
                Assert.Null(Call(form, "StorePurchase"));
            }
            using (var db = new DataContext())
            {
                var rice = db.Stuffs.Single(s => s.Code == "101");
                // 10 − 3 = 7, because the returned quantity leaves the stock.
                Assert.Equal(7m, rice.Balance);
                // Only a purchase records the price it was bought at.
                Assert.Equal(0m, rice.LastPurchasePrice);
                var log = db.StuffTrasitionLogs.Single();
                Assert.Equal(TransactionType.Out, log.TransactionType);
                Assert.Equal(3m, log.Qty);
            }
        }

        [Fact]
        public void AnEmptyInvoiceIsRefusedForWantOfASellerAndNothingIsWritten()
        {
            FreshDatabaseWithTwoStuffs();
            // No person was loaded, so the store is refused before any write, and its message is
            // compared word for word.
            using (var form = NewPurchaseForm())
                Assert.Equal("لطفا فروشنده را انتخاب کنید", Call(form, "StorePurchase"));
            using (var db = new DataContext())
            {
                // Neither an invoice nor a log row exists, so the refusal came before anything
                // reached the database.
                Assert.Equal(0, db.Purchases.Count());
                Assert.Equal(0, db.StuffTrasitionLogs.Count());
            }
        }

        [Fact]
        public void SavingAStoredPurchaseAgainReplacesItsOldQuantityInTheStock()
        {
            FreshDatabaseWithTwoStuffs();
            using (var form = NewPurchaseForm())
            {
                Call(form, "LoadPersonToInvoice", 1);
                Line(form, "102", 4, 800);
                Assert.Null(Call(form, "StorePurchase"));
                // The saved invoice stays open as a stored one (SaveInvoice without close).
                Field(form, "isEditMode").SetValue(form, true);
                // The code the first store gave the invoice is handed to the form as the code of
                // the invoice being edited.
                Field(form, "invoiceCode").SetValue(form, InvoiceOf(form).Code);
                // This is the same article object that the first save stored, now edited in place
                // from 4 to 6.
                InvoiceOf(form).Articles.Single().Quantity = 6;
                Assert.Null(Call(form, "StorePurchase"));
            }
            using (var db = new DataContext())
            {
                // The balance is 0 + 4 = 4 after the first save, and the edit leaves 6, not 4 + 6
                // = 10, so the old quantity was taken back before the new one was added.
                Assert.Equal(6m, db.Stuffs.Single(s => s.Code == "102").Balance);
                Assert.Equal(6m, db.PurchaseArticles.Single().Quantity);
            }
        }

        [Fact]
        public void ALineWhoseStuffIsNotInTheListIsRefusedAndNothingIsWritten()
        {
            FreshDatabaseWithTwoStuffs();
            using (var form = NewPurchaseForm())
            {
                Call(form, "LoadPersonToInvoice", 1);
                Line(form, "101", 1, 1200);
                // The second line has code 999, which no stuff carries, and no stuff id.
                InvoiceOf(form).Articles.Add(new PurchaseArticle { StuffCode = "999", StuffName = "ناموجود", Quantity = 1 });
                // The refusal's text starts with the line's number, 2, counting lines from one.
                Assert.StartsWith("کالای سطر 2", (string)Call(form, "StorePurchase"));
            }
            using (var db = new DataContext())
            {
                Assert.Equal(0, db.Purchases.Count());
                // Rice's balance stays 10 even though its line came first, so no line of a refused
                // invoice touches the stock.
                Assert.Equal(10m, db.Stuffs.Single(s => s.Code == "101").Balance);
            }
        }
    }
}
