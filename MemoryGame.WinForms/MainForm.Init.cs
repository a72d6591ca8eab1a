/*
 * The rest of MainForm: init, which the constructor calls after the designer code, and the board
 * size menu.
 */
namespace MemoryGame {
    using System;
    using System.Drawing;

    public partial class MainForm {

        private void init() {
            // The card styles come first, since loadSettings reapplies the saved style.
            cardStyles = new CardStyles(cardTable);
            loadSettings();
            newGame();
        }

        private void menuItemBsml_Click(object sender, System.EventArgs e) {
            boardSize = CardTable.SMALL_BOARD;
            newGame();
        }

        private void menuItemBmed_Click(object sender, System.EventArgs e) {
            boardSize = CardTable.MEDIUM_BOARD;
            newGame();
        }

        private void menuItemBlrg_Click(object sender, System.EventArgs e) {
            boardSize = CardTable.LARGE_BOARD;
            newGame();
        }
    }
}
