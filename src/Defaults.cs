/*
 * Fixed defaults for the combat grid: a 20 by 20 grid square size, plus a colour and a byte
 * transparency each for monster and spell markings. Each property returns a new value on every
 * read.
 */
using System.Drawing;

namespace BelveZa.CombatGrid
{
    internal static class Defaults
    {
        public static Size GridSquareSize
        {
            get { return new Size(20, 20); }
        }

        public static Color MonsterColor
        {
            get { return Color.Black; }
        }

        public static byte MonsterTransparency
        {
            get { return 128; }
        }

        public static Color SpellColor
        {
            get { return Color.Red; }
        }

        public static byte SpellTransparency
        {
            get { return 128; }
        }
    }
}
