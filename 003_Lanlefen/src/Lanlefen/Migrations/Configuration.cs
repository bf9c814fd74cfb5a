/*
 * Configures Entity Framework migrations for DataContext and seeds first-run data. The constructor
 * turns on automatic migrations and, depending on the program's connection type, switches to the
 * MySQL migration SQL generator. Seed builds a default invoice configuration, overlays company
 * details from the license manager when one can be created, then adds a default user, the
 * configuration, seven sample goods and four yearly settings rows, each set only when its table is
 * empty. It ends by making sure a settings row with SalName 1394 is present or replaced before
 * saving.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;

    using Lanlefen.Entities;
    using Lanlefen.LicenseManager;

    using System.Windows.Forms;
    using System.Data.Entity.Migrations;


    internal sealed class Configuration : DbMigrationsConfiguration<DataContext>
    {
        public Configuration()
        {
            // Lets Entity Framework apply schema changes straight from the model, without explicit
            // migration classes.
            AutomaticMigrationsEnabled = true;

            // Identifies this context's rows in the migrations history table.
            ContextKey = "Lanlefen.Entities.DataContext";

            // The connection type is compared with a string produced by Billing.StringDecoder;
            // only on a match does the MySQL provider get its own SQL generator, otherwise the
            // default generator stays in use.
            if (Billing.Program.ConnectionType.Equals(Billing.StringDecoder.ReadString(45304)))
                SetSqlGenerator("MySql.Data.MySqlClient", new MySql.Data.Entity.MySqlMigrationSqlGenerator());

        }

        protected override void Seed(DataContext context)
        {
            // Defaults used when no Config row exists yet; the license fields below may overwrite
            // some of them before the row is added.
            var cfg = new Config()
            {
                Id = 1,
                CompanyName = "فعالیت چرت",
                Currency = "تومان",
                IssueTitle = "فاکتور فروش",
                SignLeft = "امضاء مشتری",
                SignRight = "امضاء فروشنده",
                CommentFooter = "",
                OffTitle1 = "کسر تخفیف 1",
                ExpenceTitle1 = "هزینه اضافی",
                Tax = 9,
                UseTax = true,
                CompanyAddress = "دفتر ایجاد:",
                BarcodeMode = false,
                ShowSerialNumberColumn = false,
                ShowTaxColumn = true,
                ShowOffColumn = false,
                ShowUnitColumn = false,
                ShowCommentColumn = false,
                ShowExpencePrice = false,
                StaticsOnStartup = false,
                ShowNewFactorFullScreen = true,
                PassRequire = false,
                CreatBackupBeforeExit = true,
                ChangeWallpaperCycle = 5
            };

            MyLicenseManager lm = null;
            // Any failure while constructing the license manager is swallowed, leaving lm null so
            // the configuration keeps its built-in company details.
            try
            {
                lm = new MyLicenseManager();
            }
            catch { }

            if (lm != null)
            {

                Exception Ex = null;
                // Fields are copied one at a time, so if a call throws, the fields assigned before
                // it keep their license values and the rest keep the defaults; the exception is
                // only printed to the console.
                try
                {
                    // Each company detail is copied only when the license reports that feature as
                    // available.
                    if (lm.FeatureAvailable("companyname"))
                        cfg.CompanyName = lm.GetFeature("companyname", "");

                    // Unlike the other fields, RegNumber has no availability check; it is set from
                    // the license customer's email whenever GetLicense succeeds.
                    cfg.RegNumber = lm.GetLicense().Customer.Email;

                    if (lm.FeatureAvailable("mobile"))
                        cfg.CompanyMobile = lm.GetFeature("mobile", "");

                    if (lm.FeatureAvailable("tel"))
                        cfg.CompanyPhone = lm.GetFeature("tel", "");

                    if (lm.FeatureAvailable("address"))
                        cfg.CompanyAddress = lm.GetFeature("address", "");

                    if (lm.FeatureAvailable("eco"))
                        cfg.EconomyNumber = lm.GetFeature("eco", "");

                    if (lm.FeatureAvailable("zip"))
                        cfg.ZipCode = lm.GetFeature("zip", "");

                }
                catch (Exception ex)
                {
                    Ex = ex;
                    System.Console.WriteLine(Ex);
                }
            }

            Person person = new Person() { Id = 1, FullName = "کاربر ارشد" };

            // Checking Any first means an existing database keeps its user and configuration;
            // AddOrUpdate matches on the primary key, which is Id 1 here.
            if (!context.People.Any())
                context.People.AddOrUpdate(person);

            if (!context.Configs.Any())
                context.Configs.AddOrUpdate(cfg);

            {
                // Sample goods with codes 1000 to 1006, zero stock and zero prices; they carry no
                // Id and are inserted only into an empty Stuffs table.
                Stuff[] stuff = new Stuff[] { 
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1000", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "زیره",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1001", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "زعفران",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1002", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "فلفل سیاه",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1003", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "چای خارجی",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1004", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "زردچوبه",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1005", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "جعفری فرانسه",         
            },
            new Stuff()
            { 
                Balance= 0, 
                Code=  "1006", 
                IsVisible=  true,                                               
                SalePrice=  0, 
                PurchasePrice=  0,    
                Unit= "",  
                Name=  "زیتون پرورده",         
            },
                    };
                if (!context.Stuffs.Any())
                    context.Stuffs.AddOrUpdate(stuff);
            }

            {
                // Yearly settings rows with Ids 1 to 4, inserted only when TtmsSettings is empty;
                // the array reuses the name stuff inside its own block.
                Entities.TtmsSetting[] stuff = new Entities.TtmsSetting[] { 
            new Entities.TtmsSetting()
            { 
                Id = 1,
                SalName = 1391, 
                Sagh10P= 6700000, 
                TaxP=2.9,
                TollP=2.1
            },
            new Entities.TtmsSetting()
            { 
                Id = 2,
                SalName = 1392, 
                Sagh10P= 8800000, 
                TaxP=3.6,
                TollP=2.4
            },
            new Entities.TtmsSetting()
            { 
                Id = 3,
                SalName = 1393, 
                Sagh10P= 12000000, 
                TaxP=5.3,
                TollP=2.7
            },
            new Entities.TtmsSetting()
            { 
                Id = 4,
                SalName = 1394, 
                Sagh10P= 13900000, 
                TaxP=6,
                TollP=3
            },
                    };
                if (!context.TtmsSettings.Any())
                    context.TtmsSettings.AddOrUpdate(stuff);
            }
            // This Any queries the database, so on a first run the 1394 row added just above is
            // not yet saved and this branch is skipped; on later runs the stored 1394 row is
            // removed and re-added with the values below and no explicit Id.
            if (context.TtmsSettings.Any(s => s.SalName == 1394))
            {
                var Old = context.TtmsSettings.First(s => s.SalName == 1394);
                context.TtmsSettings.Remove(Old);

                TtmsSetting newitem = new TtmsSetting() { SalName = 1394, Sagh10P = 13900000, TaxP = 6, TollP = 3 };
                context.TtmsSettings.AddOrUpdate(newitem);
            }
            else if (!context.TtmsSettings.Local.Any(s => s.SalName == 1394))
            {
                // Reached when the table already holds rows but none for 1394, and none is pending
                // in Local; the row is queued and the method returns before the explicit
                // SaveChanges below.
                TtmsSetting newitem = new TtmsSetting() { SalName = 1394, Sagh10P = 13900000, TaxP = 6, TollP = 3 };
                context.TtmsSettings.AddOrUpdate(newitem);
                return;
            }


            // Writes all changes queued above in a single call.
            context.SaveChanges();

        }
    }

}


#pragma warning restore 1591
