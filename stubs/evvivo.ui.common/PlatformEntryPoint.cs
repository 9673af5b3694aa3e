// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System.Threading;

namespace NorveVia.Platform.UI.Shell
{
    /// <summary>
    /// The host waits on SyncEvent, which is set once the shell has started.
    /// </summary>
    public abstract class PlatformEntryPoint
    {
        public static ManualResetEvent SyncEvent { get; } = new ManualResetEvent(false);
    }
}
