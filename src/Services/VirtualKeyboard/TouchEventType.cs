/*
 * Touch event kinds, with Up as the zero default and Down as 1.
 */
namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public enum TouchEventType
    {
        Up = 0x_00,
        Down = 0x_01
    }
}
