/*
 * Configures Entity Framework migrations for DataContext and seeds default data after they run.
 * Automatic migrations are on, and the MySQL SQL generator is registered when the program's
 * connection type is "MySql". Seed adds one default person and one default config row only when
 * their tables are empty. When sales exist but their TotalPrice values sum to zero or less, it
 * rebuilds each sale's total and tax from its articles, saves, and clears stored grid layouts.
 */
using MySql.Data.Entity;
using System;
using System.Linq;
using Lanlefen.Entities;
using Lanlefen.Util;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Sql;
using System.Windows.Forms;
using Lanlefen;
using Lanlefen.Util.Language;

namespace Lanlefen.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<DataContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // Entity Framework keys its migration history rows by ContextKey, so changing this
            // value makes it treat the database as having no history for this configuration.
            ContextKey = "Lanlefen.DataContext";
            // The string comparison is case-sensitive, so only the exact text "MySql" selects the
            // MySQL generator.
            if (Bootstrap.Program.ConnType.Equals("MySql"))
                SetSqlGenerator("MySql.Data.MySqlClient", new MySqlMigrationSqlGenerator());
        }
        protected override void Seed(DataContext context)
        {
            Config c = new Config
            {
                Id = 1,
                CompanyName = "فروشگاه بین المللی آسانا",
                Currency = "تومان",
                SignLeft = "********* مدیریت **********",
                SignRight = "********* حسابدار **********",
                CommentFooter = "این برگه پس از تنظیم موارد ثبت و بعد از امضای مدیریت معتبر است.",
                OffTitle1 = " تخفیف ",
                ExpenceTitle1 = " هزینه اضافه ",
                SaleCaption = " فاکتور فروش ",
                PreSaleCaption = "سند پیش فاکتور فروش",
                ReturnSaleCaption = " فاکتور ابطال فروش ",
                PurchaseCaption = "سند حواله خرید",
                ReturnPurchaseCaption = " فاکتور ابطال خرید ",
                Tax = 9,
                UseTax = true,
                CompanyAddress = "خیابان نمونه، پلاک ۱",
                BarcodeMode = false,
                ShowSerialNumberColumn = false,
                ShowTaxColumn = true,
                ShowOffColumn = true,
                ShowCommentColumn = false,
                StaticsOnStartup = true,
                PassRequire = false,
                ChangeWallpaperCycle = 5
            };
            Person p = new Person
            {
                Id = 1,
                FullName = "سارا احمدی"
            };


            // AddOrUpdate runs only on an empty table, so an existing row with Id 1 is never
            // overwritten.
            if (!context.People.Any())
            {
                context.People.AddOrUpdate(p);
            }

            if (!context.Configs.Any())
            {
                context.Configs.AddOrUpdate(c);
            }
            if (context.Sales.Any())
            {
                // With Sales known to be non-empty, a sum of zero or less marks totals as never
                // computed.
                if (context.Sales.Sum(q => q.TotalPrice) <= 0)
                {
                    var list = context.Sales.Include("Articles").ToList();

                    foreach (var item in list)
                    {
                        // If a sale throws here it keeps its old values and the loop moves on.
                        try
                        {

                            var price = item.Articles.Sum(q => q.Price);
                            var tax = item.Articles.Sum(q => q.Tax);

                            // For example, articles priced 100 with Expense 10, Expense2 5, Off 20
                            // and Off2 0 give a TotalPrice of 95.
                            item.TotalPrice = price + item.Expense + item.Expense2 - item.Off - item.Off2;
                            item.Tax = tax;
                        }
                        catch
                        {
                        }
                    }

                    // Persists the rebuilt totals, together with any seed rows added above.
                    var res = context.SaveChanges();
                    GridLayout.DeleteLayoutSetting();
                }
            }
        }
    }
}
