/*
 * Flag set of modifier states; Caps uses 0x10, which leaves 0x8 unassigned.
 */
using System;

namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    [Flags]
    public enum Modificators
    {
        None = 0x_0,
        Alt = 0x_1,
        Control = 0x_2,
        Shift = 0x_4,
        Caps = 0x_10
    }
}
