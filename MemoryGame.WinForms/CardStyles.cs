/*
 * The looks of the card table: each default style gives the cards' back and the table's colour
 * over a shared table texture. A style applies at once to the cards on the table. The texture can
 * be suspended while cards are dealt, which saves repainting it under every new card.
 */
namespace MemoryGame {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;

    public class CardStyles {
        private CardTable cardTable;
        private Image bgImage;
        private bool bgImageSuspended = false;

        public CardStyles(CardTable cardTable) {
            this.cardTable = cardTable;
            bgImage = loadImage("table");
            setDefaultStyle1();
        }

        public void setDefaultStyle1() {
            setStyle("back1", Color.DarkGreen);
        }

        public void setDefaultStyle2() {
            setStyle("back2", Color.SaddleBrown);
        }

        public void setDefaultStyle3() {
            setStyle("back3", Color.SlateGray);
        }

        public void suspendBgImage() {
            bgImageSuspended = true;
            cardTable.BackgroundImage = null;
        }

        public void resumeBgImage() {
            bgImageSuspended = false;
            cardTable.BackgroundImage = bgImage;
        }

        private void setStyle(string back, Color tableColor) {
            cardTable.setCardBack(loadImage(back));
            cardTable.BackColor = tableColor;
            if (!bgImageSuspended) {
                cardTable.BackgroundImage = bgImage;
            }
        }

        private static Image loadImage(string name) {
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("MemoryGame.Resources." + name + ".png");
            return Picture.getResized(Image.FromStream(stream), new Size(CardTable.CARD_SIZE, CardTable.CARD_SIZE));
        }
    }
}
