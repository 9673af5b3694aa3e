/*
 * Mutable integer coordinate pair; the parameterless constructor leaves both coordinates at zero.
 */
namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public class Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public Point()
        {
        }

        public int X { get; set; }

        public int Y { get; set; }
    }
}
