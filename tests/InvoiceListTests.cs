/*
 * Seeds sales or purchases in a fresh database, then loads them through the list forms' LoadList,
 * with and without search text. Two tests open a sale in an IssueFrm that OpenSale assembles by
 * reflection, then save it with the form's non-public StoreSale. Each result is checked in a new
 * DataContext. Call, Get and Set reach non-public members by name. A missing name makes GetMethod
 * or GetField return null, and the Invoke or GetValue that follows then throws.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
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
    /// The invoice lists (job J6). The invoice form's constructors stop at the licence manager
    /// (no licence here) and show that refusal, so a test builds the form as the constructor the
    /// list uses does, leaving out that line; the save is the form's own StoreSale.
    /// </summary>
    [Collection("database")]
    public class InvoiceListTests
    {
        /// <summary>
        /// AutoMapper's static Mapper keeps its maps for the whole process. A static constructor
        /// runs once, before the class is first used, so the maps are registered before any test
        /// here.
        /// </summary>
        static InvoiceListTests()
        {
            // The same-type maps that Main registers.
            AutoMapper.Mapper.CreateMap<Config, Config>();
            AutoMapper.Mapper.CreateMap<Sale, Sale>();
            AutoMapper.Mapper.CreateMap<Article, Article>();
        }

        private static object Call(IssueFrm form, string name, params object[] args)
        {
            return typeof(IssueFrm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Uses the owner's runtime type, so it reads fields of the list forms as well as of
        /// IssueFrm.
        /// </summary>
        private static object Get(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Set(IssueFrm form, string name, object value)
        {
            typeof(IssueFrm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        /// <summary>
        /// The form as IssueFrm(sale, context) or IssueFrm(sale, true) builds it, with the part of
        /// InitializeSaleForm (run by loadCombo) that follows the licence line.
        /// </summary>
        private static IssueFrm OpenSale(Sale sale, DataContext context)
        {
            // GetUninitializedObject runs no IssueFrm constructor and no field initializer, so the
            // licence check is skipped. Every value the constructor would have set must therefore
            // be set by hand below.
            var form = (IssueFrm)FormatterServices.GetUninitializedObject(typeof(IssueFrm));
            // Running Form's parameterless constructor on the already allocated object gives it
            // the base Form state that InitializeComponent needs.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            Set(form, "SuppressCaption", true);
            Set(form, "lastGridRow", -2);
            Call(form, "InitializeComponent");
            Set(form, "sale", sale);
            // A non-null context means a stored sale loaded by a list. A null context means a new,
            // unsaved invoice, such as a return built by MakeReturn.
            bool stored = context != null;
            Set(form, "IsSaved", stored);
            Set(form, "SkipCloseConfirm", !stored);
            if (stored)
            {
                Set(form, "previousSaleAmount", (double)sale.TotalPrice);
                // The form is given the list's own context, the one tracking the sale, so
                // StoreSale saves through it rather than attaching the sale to another context.
                Set(form, "dataContext", context);
                Set(form, "saleCode", sale.Code);
                Call(form, "LoadTaxRates");
            }
            else
                sale.IssueDate = DateTime.Now;
            // Needs sale.Person to be loaded, for stored sales and for the new sale handed in
            // alike.
            Call(form, "LoadCustomerById", sale.Person.Id);
            // A stored sale is bound to the form as it is; a new one goes through LoadNewSale
            // instead.
            if (stored)
            {
                ((BindingSource)Get(form, "saleBindingSource")).DataSource = sale;
                ((GridEX)Get(form, "articlesGrid")).DataSource = sale.Articles;
            }
            else
                Call(form, "LoadNewSale");
            // Runs last, once the grid has its data source.
            Call(form, "ConfigureColumns");
            return form;
        }

        /// <summary>
        /// Each name becomes one person and one sale, with the name as both the code and the
        /// customer, and one line of quantity 2 at 1000. All of them are saved in one SaveChanges
        /// on a freshly seeded database.
        /// </summary>
        private static void StoreSales(params string[] customers)
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                var config = context.Configs.First();
                foreach (var name in customers)
                {
                    var person = context.People.Add(new Person { FullName = name });
                    var sale = new Sale { Code = name, Customer = name, Person = person, Config = config, FactorType = FactorType.Sale, IssueDate = DateTime.Now };
                    sale.Articles.Add(new Article { StuffCode = "A1", StuffName = "item", Quantity = 2, UnitPrice = 1000 });
                    context.Sales.Add(sale);
                }
                context.SaveChanges();
            }
        }

        [Fact]
        public void SalesListShowsEverySaleAndSearchByCustomerNarrowsIt()
        {
            StoreSales("علی رضایی", "مریم احمدی", "علی کریمی");
            using (var list = new FactorsListFrm())
            {
                // Empty search text returns every stored sale; the next search text appears in two
                // of the three customer names.
                Assert.Equal(3, list.LoadList("").Count);
                Assert.Equal(new[] { "علی رضایی", "علی کریمی" }, list.LoadList("علی").Select(s => s.Customer).OrderBy(c => c).ToArray());
            }
        }

        [Fact]
        public void PurchasesListShowsEveryPurchaseAndSearchBySupplierNarrowsIt()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                var config = context.Configs.First();
                foreach (var name in new[] { "شرکت آلفا", "بازرگانی بتا" })
                    context.Purchases.Add(new PurchaseInvoice { Title = "خرید", Code = name, Saler = name, Person = new Person { FullName = name }, Config = config, FactorType = FactorType.Purchase });
                context.SaveChanges();
            }
            using (var list = new FactorsPurchaseListFrm())
            {
                // Both purchases are listed for empty text; the search text matches only one
                // supplier name.
                Assert.Equal(2, list.LoadList("").Count);
                Assert.Equal("بازرگانی بتا", list.LoadList("بتا").Single().Saler);
            }
        }

        [Fact]
        public void ASaleOpenedFromTheListAndSavedKeepsItsChangedQuantity()
        {
            StoreSales("علی رضایی");
            using (var list = new FactorsListFrm())
            {
                var sale = list.LoadList("").Single();
                // The sale object comes from the list's query, so changing its line changes an
                // entity the passed-in context tracks.
                using (var form = OpenSale(sale, (DataContext)Get(list, "dataContext")))
                {
                    sale.Articles.Single().Quantity = 5;
                    // StoreSale returns null when the save succeeds.
                    Assert.Null(Call(form, "StoreSale"));
                }
            }
            using (var context = new DataContext())
            {
                var stored = context.Sales.Include(s => s.Articles).Single();
                Assert.Equal(5m, stored.Articles.Single().Quantity);
                // The stored total follows the changed line: 5 × 1000 = 5000.
                Assert.Equal(5000m, stored.TotalPrice);
            }
        }

        [Fact]
        public void AReturnMadeFromTheListIsStoredAsANewInvoiceWithTheSalesLines()
        {
            StoreSales("علی رضایی");
            using (var list = new FactorsListFrm())
            {
                // The return is handed to the form with no context, so OpenSale treats it as a new
                // invoice.
                var returnSale = FactorsListFrm.MakeReturn(list.LoadList("").Single());
                using (var form = OpenSale(returnSale, null))
                {
                    Assert.Null(Call(form, "StoreSale"));
                }
            }
            using (var context = new DataContext())
            {
                var sales = context.Sales.Include(s => s.Articles).OrderBy(s => s.Id).ToList();
                // There are two rows: the original sale and the return. The return shares the
                // original's person and has a line of quantity 2. The original still has its
                // single line, and the Config count stays at one.
                Assert.Equal(2, sales.Count);
                Assert.Equal(FactorType.ReturnSale, sales[1].FactorType);
                Assert.Equal(sales[0].PersonId, sales[1].PersonId);
                Assert.Equal(2m, sales[1].Articles.Single().Quantity);
                Assert.Single(sales[0].Articles);
                Assert.Equal(1, context.Configs.Count());
            }
        }
    }
}
