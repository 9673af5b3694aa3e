// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System;

namespace NorveVia.Platform.UI.Shell
{
    [Flags]
    public enum GuiStartMode
    {
        None = 0x_0,
        SelfProtectionNotInstalled = 0x_1,
        MigrationWizard = 0x_2
    }
}
