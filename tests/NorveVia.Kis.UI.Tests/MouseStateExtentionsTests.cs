/*
 * Checks the mouse-state extension methods: which buttons changed between two states, whether the
 * cursor moved, the text form of a state, and the argument null checks.
 */
using System;
using NorveVia.Kis.UI.Services.VirtualKeyboard;
using Xunit;

namespace NorveVia.Kis.UI.Tests
{
    public class MouseStateExtentionsTests
    {
        [Fact]
        public void GetChangedMouseButtonsReportsPressesAndReleases()
        {
            var oldState = new MouseState { ButtonState = MouseButton.Left | MouseButton.Right };
            var newState = new MouseState { ButtonState = MouseButton.Right | MouseButton.Middle };

            // Changed buttons are those set in exactly one of the two states: Left|Right against
            // Right|Middle drops the shared Right and gives Left|Middle. Comparing a state with
            // itself gives None.
            Assert.Equal(MouseButton.Left | MouseButton.Middle, newState.GetChangedMouseButtons(oldState));
            Assert.Equal(MouseButton.None, newState.GetChangedMouseButtons(newState));
        }

        [Fact]
        public void IsCursorPositionChangedComparesCoordinates()
        {
            // A move in either coordinate alone counts as a change.
            Assert.False(new Point(10, 20).IsCursorPositionChanged(new Point(10, 20)));
            Assert.True(new Point(10, 20).IsCursorPositionChanged(new Point(10, 21)));
            Assert.True(new Point(10, 20).IsCursorPositionChanged(new Point(11, 20)));
        }

        [Fact]
        public void AsStringFormatsCoordinatesAndButtons()
        {
            var state = new MouseState { CursorPosition = new Point(10, 20), ButtonState = MouseButton.Left | MouseButton.Right };

            // The coordinates come first, then the flags in the enum's comma-separated text form.
            Assert.Equal("10, 20, Left, Right", state.AsString());
            Assert.Equal("10, 20", state.CursorPosition.AsString());
        }

        [Fact]
        public void RejectsANullArgument()
        {
            // The parameter name reported differs by method: oldPosition for the argument,
            // newMouseState for the receiver.
            Assert.Equal("oldPosition", Assert.Throws<ArgumentNullException>(() => new Point().IsCursorPositionChanged(null)).ParamName);
            Assert.Equal("newMouseState", Assert.Throws<ArgumentNullException>(() => ((MouseState)null).GetChangedMouseButtons(new MouseState())).ParamName);
        }
    }
}
