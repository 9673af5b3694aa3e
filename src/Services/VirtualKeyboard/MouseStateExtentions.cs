/*
 * Compares and formats mouse snapshots. The helpers report whether the cursor moved and which
 * buttons changed between an old and a new MouseState, and they render states and points as
 * comma-separated text. Every helper rejects null arguments through Guard before reading them.
 */
using System;
using NorveVia.UI.Framework.Guards;

namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public static class MouseStateExtentions
    {
        public static bool IsCursorPositionChanged(this Point newPosition, Point oldPosition)
        {
            Guard.ArgumentIsNotNull(newPosition, nameof(newPosition));
            Guard.ArgumentIsNotNull(oldPosition, nameof(oldPosition));

            // Compares coordinates rather than references, so two distinct Point objects both at
            // (3, 4) count as unchanged.
            return oldPosition.X != newPosition.X || oldPosition.Y != newPosition.Y;
        }

        public static MouseButton GetChangedMouseButtons(this MouseState newMouseState, MouseState oldMouseState)
        {
            Guard.ArgumentIsNotNull(newMouseState, nameof(newMouseState));
            Guard.ArgumentIsNotNull(oldMouseState, nameof(oldMouseState));

            MouseButton result = MouseButton.None;

            MouseButton oldMouseButton = oldMouseState.ButtonState;
            MouseButton newMouseButton = newMouseState.ButtonState;

            // Each button bit is compared separately and added to the result when it differs,
            // whether it was pressed or released. For example, old Left|Right and new Right|Middle
            // yields Left|Middle.
            if (oldMouseButton.HasFlag(MouseButton.Left) != newMouseButton.HasFlag(MouseButton.Left))
                result |= MouseButton.Left;

            if (oldMouseButton.HasFlag(MouseButton.Right) != newMouseButton.HasFlag(MouseButton.Right))
                result |= MouseButton.Right;

            if (oldMouseButton.HasFlag(MouseButton.Middle) != newMouseButton.HasFlag(MouseButton.Middle))
                result |= MouseButton.Middle;

            return result;
        }

        public static string AsString(this MouseState mouseState)
        {
            Guard.ArgumentIsNotNull(mouseState, nameof(mouseState));

            // The Flags enum prints its set names, so this gives text like "10, 20, Left, Right",
            // or "10, 20, None" when no button is down.
            return String.Format("{0}, {1}, {2}", mouseState.CursorPosition.X, mouseState.CursorPosition.Y, mouseState.ButtonState);
        }

        public static string AsString(this Point point)
        {
            Guard.ArgumentIsNotNull(point, nameof(point));

            return String.Format("{0}, {1}", point.X, point.Y);
        }
    }
}
