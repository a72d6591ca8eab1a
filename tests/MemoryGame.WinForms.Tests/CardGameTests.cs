/*
 * Drives the WinForms game window through the Window helpers, which read private fields by
 * reflection, click menu items and cards, and pump events. The tests check dealing and window
 * sizing, style and set changes, pair matching, high-score entry and ranking, settings persistence
 * and the sound toggle. Each window comes from Open and is disposed at the end of its using block.
 * Disposing the window saves the settings, and the next Open(keepSettings: true) reads them back.
 * Tests run one at a time, because they share one settings file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using static MemoryGame.WinForms.Tests.Window;

namespace MemoryGame.WinForms.Tests
{
    public class CardGameTests
    {
        [Fact]
        public void EachBoardSizeDealsItsCardsAndSizesTheWindow()
        {
            // Open without keepSettings deletes the settings file, so each window starts with the
            // default board, set and sound.
            using (var form = Open())
            {
                foreach (var (menuItem, size) in new[] { ("menuItemBsml", CardTable.SMALL_BOARD), ("menuItemBmed", CardTable.MEDIUM_BOARD), ("menuItemBlrg", CardTable.LARGE_BOARD) })
                {
                    form.Choose(menuItem);
                    var table = form.Table();

                    Assert.Equal(size.Width * size.Height, form.Cards().Length);
                    // Every face is dealt exactly twice, so the cards form only pairs.
                    Assert.All(form.Cards().GroupBy(FaceOf), pair => Assert.Equal(2, pair.Count()));
                    // Each column adds one card and one gap, and one more gap closes the left
                    // edge, so the width is gap + columns × (size + gap).
                    Assert.Equal(CardTable.CARD_GAP + size.Width * (CardTable.CARD_SIZE + CardTable.CARD_GAP), table.Width);
                    Assert.Equal(CardTable.CARD_GAP + size.Height * (CardTable.CARD_SIZE + CardTable.CARD_GAP), table.Height);
                    // The window adds a border on each side of the table, and the title bar above
                    // it.
                    Assert.Equal(2 * CONSTANTS.LEFT_RIGHT_BORDER_WIDTH + table.Width, form.Width);
                    Assert.Equal(2 * CONSTANTS.TOP_BOTTOM_BORDER_WIDTH + CONSTANTS.TITLE_BAR_HEIGHT + table.Height, form.Height);
                }
            }
        }

        [Fact]
        public void StyleChangeRestylesTheDealtCards()
        {
            using (var form = Open())
            {
                var cards = form.Cards();
                var pair = form.Pair();
                Turn(pair);
                // The image of a face-down card is kept so the test can tell whether the style
                // change replaced it.
                var back = cards.First(card => !pair.Contains(card)).Image;
                form.Choose("menuItem4");

                // Changing the style keeps the same buttons, the face-up pair and the turn count,
                // and replaces only the images.
                Assert.Equal(cards, form.Cards());
                Assert.All(pair, card => Assert.True(form.Table().isFaceUp(card)));
                Assert.NotSame(back, cards.First(card => !pair.Contains(card)).Image);
                Assert.Equal("style3", form.Get<string>("cardStyle"));
                Assert.Equal(1, form.Table().turns);
            }
        }

        [Fact]
        public void SetChangeDealsAgain()
        {
            using (var form = Open())
            {
                var cards = form.Cards();
                Turn(form.Pair());
                form.Choose("menuItemSetScenery");

                // Changing the set deals new buttons and resets the turn count to 0, which is
                // unlike a style change.
                Assert.Empty(form.Cards().Intersect(cards));
                Assert.Equal(16, form.Cards().Length);
                Assert.Equal("Scenery", form.Get<string>("cardSet"));
                Assert.Equal(0, form.Table().turns);
            }
        }

        [Fact]
        public void PairStaysUpAndMismatchTurnsBack()
        {
            using (var form = Open())
            {
                var table = form.Table();
                var pair = form.Pair();
                Turn(pair);
                Assert.All(pair, card => Assert.True(table.isFaceUp(card)));
                // One turn is counted for every two cards turned, not for every card.
                Assert.Equal(1, table.turns);

                // One card is taken from each of two different face groups, so these two cards can
                // never match.
                var mismatch = form.Cards().Where(card => !pair.Contains(card)).GroupBy(FaceOf).Take(2).Select(g => g.First()).ToArray();
                Turn(mismatch);
                Assert.All(mismatch, card => Assert.True(table.isFaceUp(card)));
                Assert.Equal(2, table.turns);
                // Mismatched cards flip back later, so the helper pumps events until they are face
                // down or ten seconds have passed.
                WaitUntil(() => mismatch.All(card => !table.isFaceUp(card)));
                Assert.All(pair, card => Assert.True(table.isFaceUp(card)));
            }
        }

        [Fact]
        public void WonGameThatRanksIsRecordedUnderTheGivenName()
        {
            using (var form = Open())
            {
                form.Choose("menuItemBsml");
                // The handler is armed before play begins, because the name dialog opens during
                // the last turn and holds that click until a timer tick answers it.
                WhenOpen<NameEntryForm>(dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = "Ann";
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                foreach (var pair in form.Cards().GroupBy(FaceOf))
                    Turn(pair.ToArray());

                var score = form.Table().highScores.getScores(CardTable.SMALL_BOARD).Single();
                Assert.Equal("Ann", score.name);
                // The small board has 6 pairs, and each pair is turned on the first try, so a
                // perfect game takes 6 turns.
                Assert.Equal(6, score.turns);
            }
        }

        [Fact]
        public void HighScoresKeepTheBestTenOfEachBoard()
        {
            var scores = new HighScores();
            // This fills the small board's list with ten scores, from 10 up to 19 turns.
            for (int turns = 10; turns < 20; turns++)
                scores.add(CardTable.SMALL_BOARD, "P" + turns, turns);

            // The list is full and its worst entry is 19, so a score of 19 does not rank, while 18
            // does. The large board's list is empty, so any score ranks there.
            Assert.False(scores.ranks(CardTable.SMALL_BOARD, 19));
            Assert.True(scores.ranks(CardTable.LARGE_BOARD, 40));
            Assert.True(scores.ranks(CardTable.SMALL_BOARD, 18));
            // The score of 6 goes first. The list stays at MAX_SCORES entries, so 19 drops out and
            // 18 becomes the last entry.
            scores.add(CardTable.SMALL_BOARD, "Best", 6);
            var small = scores.getScores(CardTable.SMALL_BOARD);
            Assert.Equal(HighScores.MAX_SCORES, small.Count);
            Assert.Equal("Best", small[0].name);
            Assert.Equal(18, small.Last().turns);
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndReadAtStart()
        {
            using (var form = Open())
            {
                // Each change here must come back after the window is closed and opened again.
                form.Choose("menuItemBlrg");
                form.Choose("menuItemSet_Flowers");
                form.Choose("menuItem3");
                form.Choose("menuItemSound");
                form.Table().highScores.add(CardTable.LARGE_BOARD, "Bo", 20);
            }

            using (var form = Open(keepSettings: true))
            {
                // The large board deals 24 cards.
                Assert.Equal(24, form.Cards().Length);
                Assert.Equal("Flowers", form.Get<string>("cardSet"));
                Assert.Equal("style2", form.Get<string>("cardStyle"));
                Assert.False(form.Get<MenuItem>("menuItemSound").Checked);
                Assert.False(form.Table().soundEnabled);
                Assert.Equal("Bo", form.Table().highScores.getScores(CardTable.LARGE_BOARD).Single().name);
            }

            //a file holding a type the binder refuses is not read
            using (var file = File.Create(SettingsFile))
                new BinaryFormatter().Serialize(file, new System.Version(1, 2));
            using (var form = Open(keepSettings: true))
            {
                // The refused file leaves the defaults in place: 16 cards, the Items set and sound
                // on.
                Assert.Equal(16, form.Cards().Length);
                Assert.Equal("Items", form.Get<string>("cardSet"));
                Assert.True(form.Table().soundEnabled);
            }
        }

        [Fact]
        public void SoundMenuReachesTheCardTable()
        {
            using (var form = Open())
            {
                // Each click toggles the menu item, and the card table's soundEnabled follows it.
                form.Choose("menuItemSound");
                Assert.False(form.Table().soundEnabled);
                form.Choose("menuItemSound");
                Assert.True(form.Table().soundEnabled);
                //a turned card plays its sound through Winmm's stand-in
                Turn(form.Pair());
                Assert.Equal(1, form.Table().turns);
            }
        }
    }
}
