using System.Linq;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    [Collection("database")]
    public class InvoiceListTests
    {
        [Fact]
        public void SalesListShowsEverySaleAndSearchByCustomerNarrowsIt()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                var config = context.Configs.First();
                foreach (var name in new[] { "علی رضایی", "مریم احمدی", "علی کریمی" })
                {
                    var person = context.People.Add(new Person { FullName = name });
                    context.Sales.Add(new Sale { Code = name, Customer = name, Person = person, Config = config, FactorType = FactorType.Sale });
                }
                context.SaveChanges();
            }
            using (var list = new FactorsListFrm())
            {
                Assert.Equal(3, list.LoadList("").Count);
                Assert.Equal(new[] { "علی رضایی", "علی کریمی" }, list.LoadList("علی").Select(s => s.Customer).OrderBy(c => c).ToArray());
            }
        }
    }
}
