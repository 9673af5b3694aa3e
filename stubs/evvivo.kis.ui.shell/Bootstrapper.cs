// Stand-in for the product's UI shell (evvivo.kis.ui.shell), which can't be had: it prints what it
// was started with and returns.
using System;
using NorveVia.Platform.UI.Shell;
using NorveVia.Platform.UI.Shell.Bootstrapping;

namespace NorveVia.Kis.UI.Shell
{
    public sealed class Bootstrapper : IBootstrapper, IMigrationBootstrapper
    {
        public void Run(ShellStartupParameters parameters)
        {
            Console.WriteLine("Shell started: product type {0}, start mode {1}, culture {2}, skin path {3}, start string {4}",
                parameters.ProductType, parameters.GuiStartMode, parameters.Culture, parameters.SkinPath, parameters.StartString);
        }

        public void Run(MigrationShellStartupParameters startupParameters)
        {
            Run((ShellStartupParameters)startupParameters);
            Console.WriteLine("Migration wizard: from {0} to {1}, window-shown event {2}",
                startupParameters.CurrentProductName, startupParameters.TargetProductName, startupParameters.MigrationWindowShownEventName);
        }
    }
}
