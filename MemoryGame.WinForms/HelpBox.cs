/*
 * The Help window of the title bar's help menu: how to play and what the New menu offers.
 */
namespace MemoryGame {
    using System;
    using System.Windows.Forms;

    public class HelpBox : System.Windows.Forms.Form {
        public HelpBox() {
            TextBox textHelp = new TextBox();
            // Multiline and read-only with a vertical scroll bar, the text can be scrolled but not
            // edited, and docking to Fill makes it grow and shrink with the window.
            textHelp.Multiline = true;
            textHelp.ReadOnly = true;
            textHelp.ScrollBars = ScrollBars.Vertical;
            textHelp.Dock = DockStyle.Fill;
            // Lines break on \r\n, the pair a Windows text box needs for a new line, and a blank
            // line separates each heading from its text.
            textHelp.Text =
                "How to play\r\n\r\n" +
                "All cards are dealt face down. Click a card to turn it, then a second one. " +
                "When both show the same picture they stay up; otherwise they turn back after a moment. " +
                "Every two cards turned count as one turn. Find all the pairs in as few turns as you can.\r\n\r\n" +
                "The New button\r\n\r\n" +
                "Board Size: small, medium or large; a new game starts.\r\n" +
                "Card Style: the look of the cards; the game goes on.\r\n" +
                "Card Set: the pictures on the cards; a new game starts.\r\n" +
                "High Scores: the best games on this board size.\r\n" +
                "Sound: sound effects on or off.";
            // No size is set on the form, so it opens at the default form size and longer text is
            // reached by scrolling.
            this.Controls.Add(textHelp);
            this.Text = "Memory Game Help";
        }
    }
}
