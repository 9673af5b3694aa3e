/*
 * Starts the UI shell. Each static entry point stores the caller's Unity container in
 * CoreEntryPoint.Container, gets a bootstrapper from CoreEntryPoint.RegisterByAssemblyName for the
 * shell assembly name, and runs it with the given parameters. The normal path also sets SyncEvent
 * once startup succeeds. When a specific assembly fails to load, it instead registers native
 * services and asks the product controller to restart the GUI. MigrationShellStartupParameters
 * fixes most base parameters for the migration wizard and adds product and event names.
 */
using System;
using System.IO;
using System.Runtime.Loader;
using NorveVia.Platform.NativeInterop.Eka.Ui.Services;
using NorveVia.Platform.UI.Shell;
using NorveVia.Platform.UI.Shell.Bootstrapping;
using NorveVia.UI.Core;
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Core.Extensions;
using NorveVia.UI.Framework;
using NorveVia.UI.Framework.Disposables;
using NorveVia.UI.Framework.Eka.Log;
using NorveVia.UI.Framework.Guards;
using Unity;

namespace NorveVia.Kis.UI
{
    public sealed class KisEntryPoint : PlatformEntryPoint
    {
        /// <summary>
        /// Assembly name passed to RegisterByAssemblyName on both startup paths.
        /// </summary>
        private const string UiShell = "evvivo.kis.ui.shell";

        static KisEntryPoint()
        {
            // Runs once before any member of the class is used, so the mapping is in place before
            // either preload method resolves the shell assembly.
            AssemblyLoadContext.Default.MapResolvingToCurrentContext();
        }

        /// <summary>
        /// Preload ui shell.
        /// </summary>
        /// <param name="parameters"> Parameters to start ui shell.</param>
        public static void Preload(ShellStartupParameters parameters)
        {
            Guard.ArgumentIsNotNull(parameters, nameof(parameters));
            // Set before anything else, because the catch block below resolves services from this
            // same container.
            CoreEntryPoint.Container = parameters.UnityContainer;

            try
            {
                var bootstrapper = CoreEntryPoint.RegisterByAssemblyName<IBootstrapper>(UiShell);
                bootstrapper.Run(parameters);

                // Reached only if Run returns without throwing; any exception leaves SyncEvent
                // unset.
                SyncEvent.Set();
            }
            catch (FileLoadException ex) when (!parameters.GuiStartMode.HasFlag(GuiStartMode.SelfProtectionNotInstalled) && ex.FileName.Contains("evvivo.ui.common"))
            {
                // Reached only when loading a file whose name contains evvivo.ui.common fails and
                // the start mode lacks SelfProtectionNotInstalled; every other exception
                // propagates. Native services are registered into the container before the product
                // controller is resolved from it, and then the GUI is restarted with an empty
                // argument array.
                parameters.RegisterNativeServicesAction(CoreEntryPoint.Container);
                CoreEntryPoint.Container.Resolve<IServiceLocator>().GetInterface<IProductController>().RestartGui(EmptyArray.For<string>());
            }
        }

        public static void PreloadForMigrating(MigrationShellStartupParameters parameters)
        {
            Guard.ArgumentIsNotNull(parameters, nameof(parameters));
            CoreEntryPoint.Container = parameters.UnityContainer;

            // Unlike Preload, this path catches no exception and never sets SyncEvent.
            var bootstrapper = CoreEntryPoint.RegisterByAssemblyName<IMigrationBootstrapper>(UiShell);
            bootstrapper.Run(parameters);
        }
    }

    public sealed class MigrationShellStartupParameters
        : ShellStartupParameters
    {
        /// <summary>
        /// Passes fixed values to the base: ProductType.All, GuiStartMode.MigrationWizard, a
        /// do-nothing action, an empty type array and a factory returning Disposable.Empty. Only
        /// the shell settings, container, tracer and failure handler come from the caller.
        /// </summary>
        public MigrationShellStartupParameters(
            string skinPath,
            string culture,
            string startString,
            bool isProductSpecificResourcesLookupEnabled,
            IUnityContainer container,
            IEkaTracer tracer,
            Action failureHandler,
            string currentProductName,
            string targetProductName,
            string migrationWindowShownEventName)
            : base(
                skinPath,
                culture,
                startString,
                isProductSpecificResourcesLookupEnabled,
                ProductType.All,
                GuiStartMode.MigrationWizard,
                container,
                _ => { },
                new Type[0],
                tracer,
                () => Disposable.Empty,
                failureHandler)
        {
            // Only the event name is null-checked; both product names may be null.
            Guard.ArgumentIsNotNull(migrationWindowShownEventName, nameof(migrationWindowShownEventName));

            TargetProductName = targetProductName;
            CurrentProductName = currentProductName;
            MigrationWindowShownEventName = migrationWindowShownEventName;
        }

        public string TargetProductName { get; }

        public string CurrentProductName { get; }

        public string MigrationWindowShownEventName { get; }
    }
}
