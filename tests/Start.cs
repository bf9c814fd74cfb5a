/*
 * Migrates and seeds the database, invokes Bootstrap's three private static loaders in turn, then
 * builds the main window and checks it has child controls.
 */
using System.Reflection;
using Inventory;
using Quaberen;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start as Main runs it, up to creating the main window.
    /// </summary>
    [Collection("database")]
    public class StartTests
    {
        [Fact]
        public void StartUpStepsReachTheMainWindow()
        {
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // A renamed loader makes GetMethod return null, so Invoke throws
            // NullReferenceException and fails the test.
            foreach (var step in new[] { "LoadStiReport", "LoadNeededObject", "LoadTtmsCities" })
                typeof(Bootstrap).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            using (var form = new MainForm())
            {
                Assert.NotNull(form.Controls);
                Assert.True(form.Controls.Count > 0);
            }
        }
    }
}
