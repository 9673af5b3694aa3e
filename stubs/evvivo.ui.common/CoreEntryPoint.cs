// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System.Linq;
using System.Reflection;
using Unity;

namespace NorveVia.UI.Core
{
    public static class CoreEntryPoint
    {
        public static IUnityContainer Container { get; set; }

        /// <summary>
        /// Registers for T the exported class of the named assembly that implements T, and resolves
        /// it. A missing or mismatched assembly surfaces as its load exception, unwrapped.
        /// </summary>
        public static T RegisterByAssemblyName<T>(string assemblyName)
        {
            var type = Assembly.Load(assemblyName).GetExportedTypes().First(t => t.IsClass && typeof(T).IsAssignableFrom(t));
            Container.RegisterType(typeof(T), type);
            return Container.Resolve<T>();
        }
    }
}
