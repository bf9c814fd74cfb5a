/*
 * Sets the licence file name Main uses and expects no licence file. Constructing MyLicenseManager
 * then throws a read error. A signed licence whose signature does not match its text throws an
 * invalidity error. In both cases CheckModule reports the module as unavailable. The other two
 * tests reseed the database and drive LogingFrm.SignIn and ChangeMyPasswordFrm.SavePassword. A
 * successful SignIn sets Bootstrap.CurrentUserName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Inventory;
using Quaberen.Forms.Authentication;
using Quaberen.LicenseManager;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The licence check as the main window runs it (MyLicenseManager), the login and the change
    /// of one's own password, through the forms' own methods.
    /// </summary>
    [Collection("database")]
    public class LicenceAndLoginTests
    {
        [Fact]
        public void WithoutALicenceTheCheckRefusesAndATamperedLicenceIsRefused()
        {
            // The licence file name Main sets before the main window opens.
            Bootstrap.ApplicationLicenseName = string.Format("{0} License", "Quaberen");
            string folder = Path.Combine(Application.StartupPath, MyConfig.LogFolderName);
            string file = Path.Combine(folder, Bootstrap.ApplicationLicenseName);
            // Precondition: with no licence file present, the first check has to fail at reading
            // the file.
            Assert.False(File.Exists(file));

            // Assert.Throws passes only when the thrown type is exactly Exception, not a subclass.
            var missing = Assert.Throws<Exception>(() => new MyLicenseManager());
            Assert.StartsWith("مشکل در خواندن فایل لایسنس", missing.Message);
            Assert.False(CheckModule.IsAvailable("Backup"));

            // A licence whose text no longer matches its signature.
            bool madeFolder = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(file,
                    "<License><Type>Standard</Type><Expiration>2099-01-01T00:00:00</Expiration>" +
                    "<ProductFeatures><Feature name=\"App\">Quaberen</Feature><Feature name=\"SouratHesabService\">1</Feature></ProductFeatures>" +
                    "<Signature>MAYCAQECAQE=</Signature></License>");
                var tampered = Assert.Throws<Exception>(() => new MyLicenseManager());
                Assert.Contains("فایل لایسنس نامعتبر می باشد", tampered.Message);
                Assert.False(CheckModule.IsAvailable("App"));
            }
            finally
            {
                // The file is removed even when an assertion fails, so later runs still start
                // without a licence.
                File.Delete(file);
                if (madeFolder)
                    Directory.Delete(folder);
            }
        }

        [Fact]
        public void SeededAdminLogsInAndAWrongPasswordIsRefused()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // Cleared so that the null check below reflects this test's refused attempts and not
            // an earlier login.
            Bootstrap.CurrentUserName = null;
            using (var form = new LogingFrm())
            {
                // The seeded administrator's user name and password are both "1", as the
                // successful sign-in below shows.
                Assert.False(form.SignIn("1", "9"));
                // MySQL's comparison would let a trailing space pass.
                Assert.False(form.SignIn("1", "1 "));
                Assert.Null(Bootstrap.CurrentUserName);

                Assert.True(form.SignIn("1", "1"));
                Assert.Equal("1", Bootstrap.CurrentUserName);
                Assert.Equal("1", Bootstrap.CurrentInfo.UserInfo.Username);
            }
        }

        [Fact]
        public void ChangedPasswordIsTheOneTheNextLoginAsksFor()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // SavePassword changes the signed-in user's own password, so a login comes first.
            using (var login = new LogingFrm())
                Assert.True(login.SignIn("1", "1"));
            using (var form = new ChangeMyPasswordFrm())
            {
                // The arguments run current, new, then confirmation. A wrong current password
                // returns a non-null error.
                Assert.NotNull(form.SavePassword("9", "2", "2"));
                // A confirmation that differs from the new password is also refused; only the
                // third call saves, returning null.
                Assert.NotNull(form.SavePassword("1", "2", "3"));
                Assert.Null(form.SavePassword("1", "2", "2"));
            }
            using (var login = new LogingFrm())
            {
                // The old password no longer works; the new one does.
                Assert.False(login.SignIn("1", "1"));
                Assert.True(login.SignIn("1", "2"));
            }
        }
    }
}
