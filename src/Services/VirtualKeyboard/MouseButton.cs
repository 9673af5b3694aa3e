/*
 * Flag set of mouse buttons with one bit each, so several can be down together.
 */
using System;

namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    [Flags]
    public enum MouseButton
    {
        None = 0x_0,
        Left = 0x_1,
        Right = 0x_2,
        Middle = 0x_4,
    }
}
