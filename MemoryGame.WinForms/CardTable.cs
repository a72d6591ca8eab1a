/*
 * The playing surface: deals a face-down grid of card pairs from a named picture set and sizes
 * itself to fit the grid, which MainForm follows. A click turns a card; two cards with the same
 * picture stay up, two different ones turn back after a short pause. Every second card turned
 * counts one turn. When all pairs are up the game is won, and a score that ranks is recorded under
 * a name the player gives.
 */
namespace MemoryGame {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public class CardTable : System.Windows.Forms.UserControl {
        // Board sizes are columns by rows; each holds an even number of cards.
        public static readonly Size SMALL_BOARD = new Size(4, 3);
        public static readonly Size MEDIUM_BOARD = new Size(4, 4);
        public static readonly Size LARGE_BOARD = new Size(6, 4);

        public const int CARD_SIZE = 72;
        public const int CARD_GAP = 6;
        // Pictures in each card set, enough for the large board.
        public const int SET_SIZE = 12;

        public bool soundEnabled = true;
        public HighScores highScores = new HighScores();
        public int turns;

        private Size boardSize;
        private Image cardBack;
        private Image[] faces;
        private List<Button> cards = new List<Button>();
        private Button firstCard;
        private Button secondCard;
        private int pairsLeft;
        // Shows a mismatched pair for a moment before it turns back.
        private Timer turnBackTimer = new Timer();

        public CardTable() {
            turnBackTimer.Interval = 800;
            turnBackTimer.Tick += new EventHandler(turnBackTimer_Tick);
        }

        public void dealCards(Size boardSize, string cardSet) {
            // No size is saved before the first game: the medium board is the default.
            if (boardSize.IsEmpty) {
                boardSize = MEDIUM_BOARD;
            }
            this.boardSize = boardSize;
            turnBackTimer.Stop();
            firstCard = null;
            secondCard = null;
            turns = 0;

            int pairs = boardSize.Width * boardSize.Height / 2;
            pairsLeft = pairs;
            Random random = new Random();

            // Picks the pictures for this deal, then lays each out twice in a shuffled order.
            List<int> pictures = new List<int>();
            for (int i = 0; i < SET_SIZE; i++) {
                pictures.Insert(random.Next(pictures.Count + 1), i);
            }
            pictures.RemoveRange(pairs, SET_SIZE - pairs);
            pictures.AddRange(pictures.ToArray());
            for (int i = pictures.Count - 1; i > 0; i--) {
                int j = random.Next(i + 1);
                int swap = pictures[i];
                pictures[i] = pictures[j];
                pictures[j] = swap;
            }

            faces = new Image[SET_SIZE];
            Assembly assembly = Assembly.GetExecutingAssembly();
            foreach (int picture in pictures) {
                if (faces[picture] == null) {
                    string name = "MemoryGame.Cards." + cardSet + ".card" + (picture + 1).ToString("00") + ".png";
                    using (Stream stream = assembly.GetManifestResourceStream(name)) {
                        faces[picture] = Picture.getResized(Image.FromStream(stream), new Size(CARD_SIZE, CARD_SIZE));
                    }
                }
            }

            this.SuspendLayout();
            foreach (Button card in cards) {
                this.Controls.Remove(card);
                card.Dispose();
            }
            cards.Clear();
            for (int i = 0; i < pictures.Count; i++) {
                Button card = new Button();
                card.FlatStyle = FlatStyle.Flat;
                card.Size = new Size(CARD_SIZE, CARD_SIZE);
                card.Location = new Point(CARD_GAP + (i % boardSize.Width) * (CARD_SIZE + CARD_GAP),
                                          CARD_GAP + (i / boardSize.Width) * (CARD_SIZE + CARD_GAP));
                card.Tag = pictures[i];
                card.Image = cardBack;
                card.Click += new EventHandler(card_Click);
                cards.Add(card);
                this.Controls.Add(card);
            }
            this.Size = new Size(CARD_GAP + boardSize.Width * (CARD_SIZE + CARD_GAP),
                                 CARD_GAP + boardSize.Height * (CARD_SIZE + CARD_GAP));
            this.ResumeLayout();
        }

        public bool isFaceUp(Button card) {
            return card.Image != cardBack;
        }

        // A card's tag is the index of its picture in the set.
        private static int pictureOf(Button card) {
            return (int)card.Tag;
        }

        // Called by the card styles: the face-down cards take the new back.
        public void setCardBack(Image back) {
            foreach (Button card in cards) {
                if (!isFaceUp(card)) {
                    card.Image = back;
                }
            }
            cardBack = back;
        }

        private void card_Click(object sender, System.EventArgs e) {
            Button card = (Button)sender;
            // While a mismatched pair is showing, or on a card already up, a click does nothing.
            if (secondCard != null || isFaceUp(card)) {
                return;
            }
            card.Image = faces[pictureOf(card)];
            playSound("flip");

            if (firstCard == null) {
                firstCard = card;
                return;
            }
            turns++;
            if (pictureOf(firstCard) == pictureOf(card)) {
                firstCard = null;
                pairsLeft--;
                if (pairsLeft == 0) {
                    playSound("win");
                    gameWon();
                } else {
                    playSound("match");
                }
            } else {
                secondCard = card;
                turnBackTimer.Start();
            }
        }

        private void turnBackTimer_Tick(object sender, System.EventArgs e) {
            turnBackTimer.Stop();
            firstCard.Image = cardBack;
            secondCard.Image = cardBack;
            firstCard = null;
            secondCard = null;
        }

        private void playSound(string name) {
            if (soundEnabled) {
                SoundPlayer.play("MemoryGame.Sounds." + name + ".wav");
            }
        }

        private void gameWon() {
            if (highScores.ranks(boardSize, turns)) {
                string name = NameEntryForm.ask(this.ParentForm, turns);
                if (name != null) {
                    highScores.add(boardSize, name, turns);
                }
            }
        }

        public void displayTopScoreForm() {
            MessageBox.Show(this.ParentForm, highScores.describe(boardSize), "High Scores");
        }

        // Writes every recorded score to the console, for debugging.
        public void debugTopScores() {
            foreach (HighScore score in highScores.entries) {
                Console.WriteLine(score.boardSize.Width + "x" + score.boardSize.Height + " " + score.name + " " + score.turns);
            }
        }
    }
}
