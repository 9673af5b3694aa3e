/*
 * Mutable snapshot of cursor position and pressed buttons; a new instance starts at (0, 0) with no
 * buttons.
 */
namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public class MouseState
    {
        public MouseState()
        {
            CursorPosition = new Point();
            ButtonState = MouseButton.None;
        }

        public MouseButton ButtonState { get; set; }

        public Point CursorPosition { get; set; }
    }
}
