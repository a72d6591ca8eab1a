/*
 * Sizes of the window's frame around the card table, as laid out in MainForm's designer: the card
 * table sits 20 pixels in from the sides and 25 from the top, under the 20 pixel title bar.
 */
namespace MemoryGame {

    public class CONSTANTS {
        public const int LEFT_RIGHT_BORDER_WIDTH = 20;
        public const int TOP_BOTTOM_BORDER_WIDTH = 10;
        public const int TITLE_BAR_HEIGHT = 20;
    }
}
