// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System;

namespace NorveVia.UI.Framework.Disposables
{
    /// <summary>
    /// Empty is an IDisposable that does nothing.
    /// </summary>
    public sealed class Disposable : IDisposable
    {
        public static IDisposable Empty { get; } = new Disposable();

        public void Dispose()
        {
        }
    }
}
