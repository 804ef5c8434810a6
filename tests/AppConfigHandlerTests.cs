/*
 * Tests that AppConfigHandler.Instance reads settings from this assembly's config file and keeps
 * values written through it. The static constructor redirects the config file before either test
 * touches Instance; one test expects fixed values and a null ControlLibraryFile, the other writes
 * two properties and reads them back.
 */
using System;
using Xunit;
using Zenrolor.Gui.Edit.Global;

namespace Zenrolor.Gui.Edit.Tests
{
    public class AppConfigHandlerTests
    {
        /// <summary>
        /// The test host is the entry program, so point the process at this assembly's
        /// App.config before Instance is first used.
        /// </summary>
        static AppConfigHandlerTests()
        {
            // The path is the assembly file plus ".config", so Tests.dll gives Tests.dll.config.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", typeof(AppConfigHandlerTests).Assembly.Location + ".config");
        }

        [Fact]
        public void InstanceReadsAppSettingsAndMissingKeyIsNull()
        {
            Assert.Equal("Config/Layout.xml", AppConfigHandler.Instance.LayoutConfigFile);
            Assert.Equal("Config/ProjectWizard.xml", AppConfigHandler.Instance.ProjectWizardFile);
            Assert.Equal("Templates", AppConfigHandler.Instance.TemplatePath);
            Assert.Null(AppConfigHandler.Instance.ControlLibraryFile);
        }

        [Fact]
        public void ValuesSetThroughInstanceAreSeenByEveryCaller()
        {
            // These writes change the shared Instance for the rest of the run, so no test may
            // count on these properties being unset.
            AppConfigHandler.Instance.FullFileName = "Layouts/Main.xml";
            AppConfigHandler.Instance.CurrentProjectWizardName = "Web";
            // Both reads return the same object, which is why values written above are seen here.
            Assert.Same(AppConfigHandler.Instance, AppConfigHandler.Instance);
            Assert.Equal("Layouts/Main.xml", AppConfigHandler.Instance.FullFileName);
            Assert.Equal("Web", AppConfigHandler.Instance.CurrentProjectWizardName);
        }
    }
}
