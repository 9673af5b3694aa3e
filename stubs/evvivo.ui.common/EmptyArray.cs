// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System;

namespace NorveVia.UI.Framework
{
    public static class EmptyArray
    {
        public static T[] For<T>()
        {
            return Array.Empty<T>();
        }
    }
}
