using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The invoice lists (job J6). The invoice form's load stops at the licence manager (no
    /// licence here), so a test opens it with the constructor the list uses and then runs what
    /// InitializeSaleForm does after that line; the save is the form's own StoreSale.
    /// </summary>
    [Collection("database")]
    public class InvoiceListTests
    {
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

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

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
                Assert.Equal(3, list.LoadList("").Count);
                Assert.Equal(new[] { "علی رضایی", "علی کریمی" }, list.LoadList("علی").Select(s => s.Customer).OrderBy(c => c).ToArray());
            }
        }

        [Fact]
        public void ASaleOpenedFromTheListAndSavedKeepsItsChangedQuantity()
        {
            StoreSales("علی رضایی");
            using (var list = new FactorsListFrm())
            {
                var sale = list.LoadList("").Single();
                using (var form = new IssueFrm(sale, (DataContext)Field(list, "dataContext")))
                {
                    // InitializeSaleForm after the licence line, for a stored sale.
                    Call(form, "LoadCustomerById", sale.Person.Id);
                    ((System.Windows.Forms.BindingSource)Field(form, "saleBindingSource")).DataSource = sale;
                    ((Janus.Windows.GridEX.GridEX)Field(form, "articlesGrid")).DataSource = sale.Articles;
                    Call(form, "ConfigureColumns");

                    sale.Articles.Single().Quantity = 5;
                    Assert.Null(Call(form, "StoreSale"));
                }
            }
            using (var context = new DataContext())
            {
                var stored = context.Sales.Include(s => s.Articles).Single();
                Assert.Equal(5m, stored.Articles.Single().Quantity);
                Assert.Equal(5000m, stored.TotalPrice);
            }
        }

        [Fact]
        public void AReturnMadeFromTheListIsStoredAsANewInvoiceWithTheSalesLines()
        {
            StoreSales("علی رضایی");
            using (var list = new FactorsListFrm())
            {
                var returnSale = FactorsListFrm.MakeReturn(list.LoadList("").Single());
                using (var form = new IssueFrm(returnSale, true))
                {
                    // InitializeSaleForm after the licence line, for a handed-in sale.
                    Call(form, "LoadCustomerById", returnSale.PersonId);
                    Call(form, "LoadNewSale");
                    Call(form, "ConfigureColumns");
                    Assert.Null(Call(form, "StoreSale"));
                }
            }
            using (var context = new DataContext())
            {
                var sales = context.Sales.Include(s => s.Articles).OrderBy(s => s.Id).ToList();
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
