// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System;

namespace NorveVia.UI.Framework.Guards
{
    public static class Guard
    {
        public static void ArgumentIsNotNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }
    }
}
