/*
 * Contract for native virtual keyboard support. Each member reports its result as a bool, and
 * values such as the layout handle, key name, dead-key flag and modifier state come back through
 * out parameters. The layout and modifiers obtained here are the inputs that GetKeyName and the
 * key button calls take.
 */
using System;

namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public interface IVirtualKeyboardService
    {
        bool Initialize();

        void Uninitialize();

        bool GetKeyName(KeyCode keyCode, Modificators modificators, IntPtr keyboardLayout, out string keyName, out bool deadKey);

        bool GetKeyboardLayout(out IntPtr keyboardLayout);

        bool GetKeyboardModificators(out Modificators modificators);

        bool OnKeyButtonDown(KeyCode keyCode, Modificators modificators, IntPtr keyboardLayout, bool deadKey);

        bool OnKeyButtonUp(KeyCode keyCode, Modificators modificators, IntPtr keyboardLayout, bool deadKey);

        bool IsMouseFilterAvailable();

        bool EnableMouseFilter();

        bool DisableMouseFilter();

        bool GetMouseState(out MouseState mouseState);
    }
}
