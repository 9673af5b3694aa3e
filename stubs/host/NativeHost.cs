// Stand-in for the product's native host program, which can't be had: it builds the startup
// parameters from its arguments, hands in its native services and calls KisEntryPoint.
using System;
using NorveVia.Platform.NativeInterop.Eka.Ui.Services;
using NorveVia.Platform.UI.Shell;
using NorveVia.UI.Core;
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.Disposables;
using Unity;

namespace NorveVia.Kis.UI.Host
{
    public sealed class NativeHost : IServiceLocator, IProductController
    {
        public static void RegisterNativeServices(IUnityContainer container)
        {
            container.RegisterInstance<IServiceLocator>(new NativeHost());
        }

        public T GetInterface<T>()
        {
            return (T)(object)this;
        }

        public void RestartGui(string[] args)
        {
            Console.WriteLine("Host: GUI restart requested");
        }

        public static int Main(string[] args)
        {
            bool migrate = args.Length > 0 && args[0] == "migrate";
            if (args.Length != (migrate ? 7 : 3))
            {
                Console.WriteLine("Usage: host <skinPath> <culture> <startString>");
                Console.WriteLine("       host migrate <currentProduct> <targetProduct> <eventName> <skinPath> <culture> <startString>");
                return 2;
            }

            try
            {
                if (migrate)
                {
                    KisEntryPoint.PreloadForMigrating(new MigrationShellStartupParameters(
                        args[4], args[5], args[6], false, new UnityContainer(), null, () => { }, args[1], args[2], args[3]));
                    return 0;
                }

                KisEntryPoint.Preload(new ShellStartupParameters(
                    args[0], args[1], args[2], false, ProductType.All, GuiStartMode.None, new UnityContainer(),
                    RegisterNativeServices, new Type[0], null, () => Disposable.Empty, () => { }));
                Console.WriteLine("Host: SyncEvent set: {0}", PlatformEntryPoint.SyncEvent.WaitOne(0));
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Host: start failed: {0}", ex);
                return 1;
            }
        }
    }
}
