/*
 * The best scores, the fewest turns first, kept for each board size since a larger board takes
 * more turns. Saved with the settings, so it holds only this assembly's types, strings and a list.
 */
namespace MemoryGame {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    [Serializable]
    public class HighScores {
        public const int MAX_SCORES = 10;

        public List<HighScore> entries = new List<HighScore>();

        public HighScores() {
        }

        public List<HighScore> getScores(Size boardSize) {
            List<HighScore> scores = entries.FindAll(delegate(HighScore score) { return score.boardSize == boardSize; });
            scores.Sort(delegate(HighScore a, HighScore b) { return a.turns.CompareTo(b.turns); });
            return scores;
        }

        // A score ranks while the table has room, or when it beats the worst score in it.
        public bool ranks(Size boardSize, int turns) {
            List<HighScore> scores = getScores(boardSize);
            return scores.Count < MAX_SCORES || turns < scores[scores.Count - 1].turns;
        }

        public void add(Size boardSize, string name, int turns) {
            HighScore score = new HighScore();
            score.boardSize = boardSize;
            score.name = name;
            score.turns = turns;
            entries.Add(score);
            List<HighScore> scores = getScores(boardSize);
            if (scores.Count > MAX_SCORES) {
                entries.Remove(scores[scores.Count - 1]);
            }
        }

        public string describe(Size boardSize) {
            StringBuilder text = new StringBuilder("Board " + boardSize.Width + " x " + boardSize.Height + "\n\n");
            int rank = 1;
            foreach (HighScore score in getScores(boardSize)) {
                text.Append(rank++ + ". " + score.name + " - " + score.turns + " turns\n");
            }
            return text.ToString();
        }
    }

    [Serializable]
    public class HighScore {
        public Size boardSize;
        public string name;
        public int turns;
    }

    // Asks the winner's name for the high scores.
    public class NameEntryForm : Form {
        private TextBox textName = new TextBox();

        private NameEntryForm(int turns) {
            Label label = new Label();
            label.Text = "A high score: " + turns + " turns! Your name:";
            label.SetBounds(10, 10, 260, 20);
            textName.SetBounds(10, 35, 260, 20);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(195, 65, 75, 25);
            this.Controls.AddRange(new Control[] { label, textName, buttonOK });
            this.AcceptButton = buttonOK;
            this.Text = "High Score";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(280, 100);
        }

        // The name given, or null when the dialog was closed without one.
        public static string ask(IWin32Window owner, int turns) {
            using (NameEntryForm form = new NameEntryForm(turns)) {
                if (form.ShowDialog(owner) == DialogResult.OK && form.textName.Text.Trim().Length > 0) {
                    return form.textName.Text.Trim();
                }
                return null;
            }
        }
    }
}
