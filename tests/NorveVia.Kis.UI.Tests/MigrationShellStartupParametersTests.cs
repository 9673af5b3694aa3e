/*
 * Checks that the migration parameters constructor replaces the product type and start mode with
 * fixed values and stores the three names unchanged. Only the window-shown event name is checked
 * for null.
 */
using System;
using NorveVia.Platform.UI.Shell;
using NorveVia.UI.Core;
using Unity;
using Xunit;

namespace NorveVia.Kis.UI.Tests
{
    public class MigrationShellStartupParametersTests
    {
        private static MigrationShellStartupParameters Create(string currentProductName, string targetProductName, string eventName)
        {
            return new MigrationShellStartupParameters("skin", "en-US", "start", true, new UnityContainer(), null, () => { }, currentProductName, targetProductName, eventName);
        }

        [Fact]
        public void FixesProductTypeAndStartModeAndKeepsTheNames()
        {
            var parameters = Create("current", "target", "shown");

            Assert.Equal(ProductType.All, parameters.ProductType);
            Assert.Equal(GuiStartMode.MigrationWizard, parameters.GuiStartMode);
            // The tuple comparison checks all three names in a single assertion.
            Assert.Equal(("current", "target", "shown"), (parameters.CurrentProductName, parameters.TargetProductName, parameters.MigrationWindowShownEventName));
        }

        [Fact]
        public void RejectsANullEventNameButNotNullProductNames()
        {
            Assert.Equal("migrationWindowShownEventName", Assert.Throws<ArgumentNullException>(() => Create("current", "target", null)).ParamName);
            // Null product names are accepted and read back as null.
            Assert.Null(Create(null, null, "shown").CurrentProductName);
        }
    }
}
