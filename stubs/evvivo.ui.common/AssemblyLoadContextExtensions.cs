// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;

namespace NorveVia.UI.Core.Extensions
{
    public static class AssemblyLoadContextExtensions
    {
        /// <summary>
        /// From then on, an assembly that the context cannot find by name is loaded from the folder
        /// of the calling assembly when &lt;name&gt;.dll lies there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MapResolvingToCurrentContext(this AssemblyLoadContext context)
        {
            var folder = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            context.Resolving += (resolvingContext, name) =>
            {
                var path = Path.Combine(folder, name.Name + ".dll");
                return File.Exists(path) ? resolvingContext.LoadFromAssemblyPath(path) : null;
            };
        }
    }
}
