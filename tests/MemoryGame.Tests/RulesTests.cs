/*
 * Checks the game's rules below the screens: coins earned per category and how large each level's
 * grid is, through the running app, and the number game's model directly, without any page.
 * NumberGameTests drives MainViewModel on its own by turning tiles with MatchNumbers and reading
 * its totalTenIds and hideButtons lists.
 */
using System.Linq;
using MemoryGame.ViewModels;
using Xunit;
using static MemoryGame.Tests.Game;

namespace MemoryGame.Tests
{
    public class RulesTests
    {
        [Fact]
        public void MatchEarnsTheCoinsOfItsCategory()
        {
            Start();
            // Category 21 is unlocked in the database, and the app starts again so the game reads
            // the change.
            SetMaxLevel(21, 1);
            Start(keepDatabase: true);
            OpenLevel(21, 1);
            PlayPair(Pairs(21, 1)[0]);

            // A match in category 21 earns 6 coins, where category 1 pays 1.
            Assert.Equal(106, SavedCoins);
        }

        [Fact]
        public void LevelGridsGrowAndOddGridsLeaveTheirLastCellOut()
        {
            // Rows and columns for levels 1 to 15, growing by one side at a time.
            var grids = new[] { (2, 2), (2, 3), (3, 3), (3, 4), (4, 4), (4, 5), (5, 5), (5, 6), (6, 6), (6, 7), (7, 7), (7, 8), (8, 8), (8, 9), (9, 9) };
            Start();
            SetMaxLevel(1, 15);
            OpenCategory(1);
            for (int level = 1; level <= 15; level++)
            {
                Current.Tap("LevelBtnN" + level);
                var (rows, columns) = grids[level - 1];
                var ids = PuzzleButtons.Keys.ToList();
                // Cell ids count from zero, so a 3 by 3 grid's last cell is img_btn_2_2.
                var last = "img_btn_" + (rows - 1) + "_" + (columns - 1);
                // Only square grids with an odd side have an odd number of cells: level 3 has 9
                // cells and keeps 8 buttons, while 3 by 4 keeps all 12.
                bool odd = rows == columns && rows % 2 == 1;

                Assert.Equal(rows * columns - (odd ? 1 : 0), ids.Count);
                Assert.Equal(!odd, ids.Contains(last));
                // Every button has exactly one partner, so there are half as many pairs as
                // buttons.
                Assert.Equal(ids.Count / 2, Pairs(1, level).Count);
                Current.Tap("ImgBtnBack");
            }
        }
    }

    public class NumberGameTests
    {
        //A new game whose tiles are all turned once, two by two: their values
        static int[] RevealAll(MainViewModel game)
        {
            game.GenerateNumbers();
            // The game always has 30 tiles, with ids 0 to 29.
            var values = new int[30];
            for (int id = 0; id < 30; id++)
                values[id] = int.Parse(game.MatchNumbers(id).Number);
            return values;
        }

        [Fact]
        public void PlayerMatchesPairsMakingTenUntilAllThirtyAreMatched()
        {
            var game = new MainViewModel();
            var values = RevealAll(game);

            // Revealing can already match neighbouring tiles that make ten, so only ids not in
            // totalTenIds are left to play.
            var open = Enumerable.Range(0, 30).Where(id => !game.totalTenIds.Contains(id)).ToList();
            var miss = open.Skip(1).First(id => values[id] + values[open[0]] != 10);
            // The list is cleared so that it holds only the two tiles of the mismatch that
            // follows.
            game.hideButtons.Clear();
            game.MatchNumbers(open[0]);
            var result = game.MatchNumbers(miss);
            Assert.False(result.IsTotalEqualToTen);
            Assert.Equal(new[] { open[0], miss }, game.hideButtons);

            while (open.Count > 0)
            {
                var first = open[0];
                // Each remaining tile is expected to have a partner among the open tiles that
                // makes ten with it.
                var second = open.Skip(1).First(id => values[id] + values[first] == 10);
                Assert.True(game.MatchNumbers(first).IsFirstMove);
                result = game.MatchNumbers(second);
                Assert.True(result.IsTotalEqualToTen);
                open.Remove(first);
                open.Remove(second);
                // IsGameOver is set only by the last pair.
                Assert.Equal(open.Count == 0, result.IsGameOver);
            }
            Assert.Equal(30, game.totalTenIds.Distinct().Count());
        }

        [Fact]
        public void ComputerUsesWhatItRemembers()
        {
            var game = new MainViewModel();
            var values = RevealAll(game);

            //the second pick takes a remembered complement of the first
            var first = game.SelectRandomButtonId();
            Assert.DoesNotContain(first, game.totalTenIds);
            game.MatchNumbers(first);
            var second = game.SelectRandomButtonId();
            Assert.NotEqual(first, second);
            Assert.Equal(10, values[first] + values[second]);
            Assert.True(game.MatchNumbers(second).IsTotalEqualToTen);

            //then the remembered pairs are claimed one by one
            ProfessorMove move;
            // The loop ends when no remembered pair that makes ten is left, and by then all 30
            // tiles must be matched.
            while ((move = game.GetButtonsThatMakeTotalTen()).IsCountEqualsToTen)
            {
                Assert.Equal(10, move.ButtonOneValue + move.ButtonTwoValue);
                Assert.Equal(values[move.ButtonOneId], move.ButtonOneValue);
            }
            Assert.Equal(30, game.totalTenIds.Distinct().Count());
        }
    }
}
