/*
 * Configures Entity Framework 6 code-first migrations for DataContext against MySQL and fills the
 * database with starting data after migrations run. The constructor turns on automatic migrations
 * and registers the MySQL SQL generator and history context. Seed then builds a default Config,
 * overlays it with values read from the license manager, and inserts a logo, a placeholder person,
 * the config, TtmsSetting rows, stuff units and a first super-admin user. Most inserts are guarded
 * by an emptiness check on their table, so a rerun leaves existing data in place, but the first
 * config's LogoId and the SalName 1394 setting row are written on every run.
 */
namespace Quaberen.Migrations
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Linq;
    using Quaberen.Entities;
    using Quaberen.Util;
    using Quaberen.LicenseManager;
    using Inventory;
    using MySql.Data.Entity;

    internal sealed class Configuration : DbMigrationsConfiguration<DataContext>
    {
        public Configuration()
        {
            // Schema changes are applied from the model directly, without needing a generated
            // migration class for each change.
            AutomaticMigrationsEnabled = true;
         
            // Tags this configuration's rows in the migration history table, so those rows are
            // matched only while this string stays the same.
            ContextKey = "Quaberen.Migrations.Configuration";
            SetSqlGenerator("MySql.Data.MySqlClient", new MySqlMigrationSqlGenerator());
            // The history context is created through the MySQL provider's own class, with the
            // connection and schema that the migrator passes in.
            SetHistoryContextFactory("MySql.Data.MySqlClient", (connection, schema) => new MySqlHistoryContext(connection, schema));
            // Bootstrap.ConnectionType is compared case-sensitively, so the generator is
            // registered again only for the exact value "MySql".
            if (Bootstrap.ConnectionType.Equals("MySql"))
            {
                SetSqlGenerator("MySql.Data.MySqlClient", new MySqlMigrationSqlGenerator());
            }
        }
              
        /// <summary>
        /// Entity Framework calls Seed after migrating, and it can run many times against the same
        /// database, which is why most steps below first check whether their table already has
        /// rows.
        /// </summary>
        protected override void Seed(DataContext context)
        {
            var config = new Config()
            {
                Id = 1,
                CompanyName = "شرکت نمونه",
                Currency = "تومان",
                IssueTitle = "فاکتور فروش",
                SignLeft = "حسابداری",
                SignRight = "مدیریت",
                CommentFooter = "",
                OffTitle1 = "تخفیف",
                ExpenceTitle1 = "کرایه حمل",
                UseTax = true,
                CompanyAddress = "",
                BarcodeMode = false,
                ShowSerialNumberColumn = false,
                ShowTaxColumn = true,
                ShowOffColumn = true,
                ShowUnitColumn = true,
                ShowCommentColumn = false,
                ShowExpencePrice = false,
                StaticsOnStartup = false,
                ShowNewFactorFullScreen = true,
                PassRequire = false,
                CreatBackupBeforeExit = true,
                ChangeWallpaperCycle = 5,
                DetectNewProduct = false,
                SaleCaption = "فاکتور فروش",
                PreSaleCaption = "پیش فاکتورفروش",
                ReturnSaleCaption = "مرجوع فروش",
                PurchaseCaption = "فاکتور خرید",
                ReturnPurchaseCaption = "مرجوع خرید",
                LogoId = 1
            };
            // This replaces the initializer's company name, so the name given there is never
            // stored; license data below may override it again.
            config.CompanyName = "نبض بازار";
            MyLicenseManager myLicenseManager = null;
            // If the license manager cannot be built, the exception is swallowed and the config
            // keeps its built-in defaults.
            try
            {
                myLicenseManager = new MyLicenseManager(false);
            }
            catch
            {
            }
            if (myLicenseManager != null)
            {
                // Fields are filled one after another, so an exception keeps every value set
                // before it. For example, a CodeOstan feature of "300" makes Convert.ToByte throw
                // an OverflowException, and CodeShahr is then never read.
                try
                {
                    if (myLicenseManager.FeatureAvailable("Customer-Name"))
                    {
                        config.CompanyName = myLicenseManager.GetFeature("Customer-Name");
                    }
                    // RegNumber first takes the license customer's email and is overwritten only
                    // when an Admin-Reg-Code feature exists.
                    config.RegNumber = myLicenseManager.GetLicense().Customer.Email;
                    if (myLicenseManager.FeatureAvailable("Phone"))
                    {
                        config.CompanyMobile = myLicenseManager.GetFeature("Phone");
                    }
                    if (myLicenseManager.FeatureAvailable("Admin-Phone"))
                    {
                        config.CompanyPhone = myLicenseManager.GetFeature("Admin-Phone");
                    }
                    if (myLicenseManager.FeatureAvailable("Admin-Address"))
                    {
                        config.CompanyAddress = myLicenseManager.GetFeature("Admin-Address");
                    }
                    if (myLicenseManager.FeatureAvailable("Customer-ProductCode"))
                    {
                        config.EconomyNumber = myLicenseManager.GetFeature("Customer-ProductCode");
                    }
                    if (myLicenseManager.FeatureAvailable("Admin-Reg-Code"))
                    {
                        config.RegNumber = myLicenseManager.GetFeature("Admin-Reg-Code");
                    }
                    if (myLicenseManager.FeatureAvailable("Customer-Family"))
                    {
                        config.ZipCode = myLicenseManager.GetFeature("Customer-Family");
                    }
                    if (myLicenseManager.FeatureAvailable("CodeOstan"))
                    {
                        config.CodeOstan = Convert.ToByte(myLicenseManager.GetFeature("CodeOstan"));
                    }
                    if (myLicenseManager.FeatureAvailable("CodeShahr"))
                    {
                        config.CodeShahr = Convert.ToInt64(myLicenseManager.GetFeature("CodeShahr"));
                    }
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                }
            }

            // Saving right away gives the new logo its database key before the config below refers
            // to a logo by id.
            if (!context.Logos.Any())
            {
                var logo = new Logo()
                {
    LogoImage = ImageToByteArray.ImageToByte2(ImageResources.transparent)
                };
                Logo logoAdd = context.Logos.Add(logo);

                context.SaveChanges();
            }
            var person = new Person { Id = 1, FullName = "شخص پیش فاکتور" };
            if (!context.People.Any()) context.People.AddOrUpdate(person);
            // The license-derived config is inserted only into an empty table. On later runs the
            // stored config is left as it is, except that its LogoId is reset to 1 and saved.
            if (!context.Configs.Any()) context.Configs.AddOrUpdate(config);
            else
            {
                var confog = context.Configs.First();
                confog.LogoId = 1;
                var saveChanges = context.SaveChanges();
            }
            var setting = new TtmsSetting[]
                {
                    new TtmsSetting(){Id = 1, SalName = 1391, Sagh10P = 6700_000, TaxP = 2.9, TollP = 2.1},
                    new TtmsSetting(){Id = 2, SalName = 1392, Sagh10P = 8800_000, TaxP = 3.6, TollP = 2.4},
                    new TtmsSetting(){Id = 3, SalName = 1393, Sagh10P = 12_000_000, TaxP = 5.3, TollP = 2.7},
                    new TtmsSetting(){Id = 4, SalName = 1394, Sagh10P = 13_900_000, TaxP = 6, TollP = 3}
                };
            // The four rows are inserted only into an empty table. The save that follows lets the
            // SalName query below see them.
            if (!context.TtmsSettings.Any())
            {
                context.TtmsSettings.AddOrUpdate(setting);
            }
            context.SaveChanges();
            // Whether a SalName 1394 row is found or not, it ends up holding these fixed rates.
            // When one exists it is removed and a fresh row is added and saved. When none exists
            // the new row waits for the final SaveChanges.
            if (!context.TtmsSettings.Any(a => a.SalName == 1394))
            {
                context.TtmsSettings.AddOrUpdate(new TtmsSetting()
                {
                    SalName = 1394,
                    Sagh10P = 13_900_000,
                    TaxP = 6,
                    TollP = 3
                });
            }
            else
            {
                var fir = context.TtmsSettings.First(a => a.SalName == 1394);

                context.TtmsSettings.Remove(fir);

                context.TtmsSettings.AddOrUpdate(new TtmsSetting()
                {
                    SalName = 1394,
                    Sagh10P = 13_900_000,
                    TaxP = 6,
                    TollP = 3
                });
                context.SaveChanges();
            }

            var units = new StuffUnit[]
                {
                    new StuffUnit(){Id = 1, UnitName = "عدد"},
                    new StuffUnit(){Id = 2, UnitName = "کیلو"},
                    new StuffUnit(){Id = 3, UnitName = "کیسه"},
                    new StuffUnit(){Id = 4, UnitName = "متر"},
                    new StuffUnit(){Id = 5, UnitName = "بسته"},
                    new StuffUnit(){Id = 6, UnitName = "قوطی"},
                    new StuffUnit(){Id = 7, UnitName = "جعبه"},
                    new StuffUnit(){Id = 8, UnitName = "بشکه"},
                    new StuffUnit(){Id = 9, UnitName = "دست"},
                    new StuffUnit(){Id = 10, UnitName = "نخ"},
                };
            // Units are inserted only into an empty table and are saved by the final SaveChanges.
            if (!context.StuffUnits.Any())
            {
                context.StuffUnits.AddOrUpdate(units);
            }

            // The super-admin account is created only while no user exists, so changed credentials
            // are never reset on a later run.
            if (!context.UserInfos.Any())
            {
                var user = new UserInfo
                {
                    UserTitle = "مدیر سیستم",
                    Username = "1",
                    Password = "1",
                    IsSuperAdmin = true
                };
                context.UserInfos.Add(user);
            }
            // Each validation error is only turned into a string and then dropped, so invalid
            // entities still reach SaveChanges, which raises its own exception.
            foreach (var errors in context.GetValidationErrors())
            {
                string message = errors.ToString();
            }
            // This single save writes every pending addition left from the steps above, including
            // units, the user and a newly added 1394 setting row.
            int saveChanges1 = context.SaveChanges();
        }
        }
}
