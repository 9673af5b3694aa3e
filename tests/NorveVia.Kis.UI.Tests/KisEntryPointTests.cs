using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using NorveVia.Kis.UI.Host;
using NorveVia.Platform.UI.Shell;
using NorveVia.UI.Core;
using NorveVia.UI.Framework.Disposables;
using Unity;
using Xunit;

namespace NorveVia.Kis.UI.Tests
{
    /// <summary>
    /// One class for every case that touches KisEntryPoint, since its statics are shared.
    /// </summary>
    public class KisEntryPointTests
    {
        /// <summary>
        /// Loads the shell from the test's folder and fails the shell's load of the common UI
        /// assembly, as a mismatched install does.
        /// </summary>
        private sealed class BrokenCommonContext : AssemblyLoadContext
        {
            /// <summary>
            /// Loads the shell into this context from the test's output folder, so the shell's own
            /// references resolve through this override. Any other name returns null, and the
            /// runtime then falls back to the default context.
            /// </summary>
            protected override Assembly Load(AssemblyName assemblyName)
            {
                if (assemblyName.Name == "evvivo.ui.common")
                    throw new FileLoadException("Mismatched", assemblyName.FullName);

                return assemblyName.Name == "evvivo.kis.ui.shell"
                    ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "evvivo.kis.ui.shell.dll"))
                    : null;
            }
        }

        /// <summary>
        /// Only the start mode varies between callers; NativeHost.RegisterNativeServices puts a
        /// NativeHost into the container, and its RestartGui prints the line the tests look for.
        /// </summary>
        private static ShellStartupParameters Parameters(GuiStartMode mode)
        {
            return new ShellStartupParameters("skin", "en-US", "/start", false, ProductType.All, mode, new UnityContainer(),
                NativeHost.RegisterNativeServices, new Type[0], null, () => Disposable.Empty, () => { });
        }

        /// <summary>
        /// The finally block restores the real console even when start throws, so later cases don't
        /// write into a discarded writer; in that case the captured text is lost along with the
        /// exception.
        /// </summary>
        private static string Output(Action start)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                start();
            }
            finally
            {
                Console.SetOut(console);
            }

            return output.ToString();
        }

        /// <summary>
        /// While the scope is open, Assembly.Load by name goes through BrokenCommonContext;
        /// disposing the scope restores the previous contextual context.
        /// </summary>
        private static void WithBrokenCommonAssembly(Action start)
        {
            using (new BrokenCommonContext().EnterContextualReflection())
                start();
        }

        [Fact]
        public void TheHostStartsTheShellFoundBesideTheEntryAssemblyAndSeesSyncEventSet()
        {
            // Three arguments take the host's plain Preload path, not the migration path.
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            foreach (var argument in new[] { Path.Combine(AppContext.BaseDirectory, "host.dll"), "skin", "en-US", "/start" })
                start.ArgumentList.Add(argument);

            using (var host = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe buffer
                // can't leave the child blocked while this process waits.
                var output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();

                Assert.Equal(0, host.ExitCode);
                Assert.Contains("Shell started: product type All, start mode None, culture en-US, skin path skin, start string /start", output);
                // The host checked its own SyncEvent with WaitOne(0), which returns at once, so
                // True means the event was set before Preload returned.
                Assert.Contains("Host: SyncEvent set: True", output);
            }
        }

        [Fact]
        public void BothStartsRejectNull()
        {
            Assert.Equal("parameters", Assert.Throws<ArgumentNullException>(() => KisEntryPoint.Preload(null)).ParamName);
            Assert.Equal("parameters", Assert.Throws<ArgumentNullException>(() => KisEntryPoint.PreloadForMigrating(null)).ParamName);
        }

        [Fact]
        public void PreloadRestartsTheGuiWhenTheCommonAssemblyFailsToLoad()
        {
            // An earlier case may have set the shared event, which would make the later check
            // fail.
            PlatformEntryPoint.SyncEvent.Reset();

            // With start mode None the failed load is expected to end in a GUI restart request
            // rather than an exception.
            var output = Output(() => WithBrokenCommonAssembly(() => KisEntryPoint.Preload(Parameters(GuiStartMode.None))));

            Assert.Contains("Host: GUI restart requested", output);
            Assert.False(PlatformEntryPoint.SyncEvent.WaitOne(0));
            // With SelfProtectionNotInstalled the same failure is expected to surface unwrapped;
            // its FileName starts with the simple name because BrokenCommonContext passes
            // assemblyName.FullName.
            var ex = Assert.Throws<FileLoadException>(() => WithBrokenCommonAssembly(() => KisEntryPoint.Preload(Parameters(GuiStartMode.SelfProtectionNotInstalled))));
            Assert.StartsWith("evvivo.ui.common", ex.FileName);
        }

        [Fact]
        public void PreloadForMigratingRunsTheShellsMigrationBootstrapperAndLetsAFailureThrough()
        {
            var parameters = new MigrationShellStartupParameters("skin", "en-US", "/start", false, new UnityContainer(), null, () => { }, "old", "new", "shown");

            var output = Output(() => KisEntryPoint.PreloadForMigrating(parameters));

            Assert.Contains("Migration wizard: from old to new, window-shown event shown", output);
            Assert.Throws<FileLoadException>(() => WithBrokenCommonAssembly(() => KisEntryPoint.PreloadForMigrating(parameters)));
        }
    }
}
