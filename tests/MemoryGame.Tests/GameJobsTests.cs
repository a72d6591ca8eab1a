/*
 * Plays the game through its pages as a player would. Each test starts the app with Start and then
 * taps named buttons on the current page or on the top popup. Results are checked both on screen
 * and in the SQLite database the game saves to, so a test can edit that database with SetCoins or
 * SetMaxLevel and then start again over it. The tests run one at a time because they share the
 * application, the popup stack and the database file.
 */
using System.Linq;
using MemoryGame.Model;
using Xamarin.Forms;
using Xunit;
using static MemoryGame.Tests.Game;

namespace MemoryGame.Tests
{
    public class GameJobsTests
    {
        [Fact]
        public void FirstStartShowsSplashThenHomeWithNewDatabase()
        {
            var output = Output(() => Start());

            Assert.Contains("[SplashPage]", output);
            Assert.IsType<MainPage>(Current);
            Assert.Equal("100", Current.Text("lblCoins"));
            var db = Db();
            var master = db.Table<MasterModel>().Single();
            Assert.Equal(100, master.Coins);
            Assert.True(master.SoundFx);
            // A new database unlocks only the first category, and each of the 21 categories gets
            // 15 level rows, which makes 315.
            Assert.Equal(new[] { 1 }, db.Table<CategoryModel>().Where(c => c.Unlocked).Select(c => c.CategoryID).ToArray());
            Assert.Equal(21, db.Table<CategoryModel>().Count());
            Assert.Equal(21 * 15, db.Table<CategoryLevelModel>().Count());
        }

        [Fact]
        public void UnlockedCategoryOpensItsLevels()
        {
            Start();
            OpenCategory(1);

            Assert.IsType<Levels>(Current);
            Assert.Equal("Flowers", Current.Text("lblCategory"));
        }

        [Fact]
        public void LockedCategoryWithEnoughCoinsUnlocksOnYes()
        {
            Start();
            SetCoins(600);
            // The second start runs over the kept database so the game begins from the edited coin
            // count.
            Start(keepDatabase: true);
            OpenCategory(2);

            Assert.Equal("Unlock Animals ?", Popup.Text("lblMessage"));
            Popup.Tap("ImgBtn1");
            Assert.Null(Popup);
            Assert.True(Db().Find<CategoryModel>(2).Unlocked);
            // Unlocking costs 500 coins: 600 before, 100 after.
            Assert.Equal(100, SavedCoins);
            Assert.Equal("100", Current.Text("lblCoins"));
            // The category button's picture changes to its play picture once the category is
            // unlocked.
            Assert.Equal("button_play_animals.png", Current.Named<ImageButton>("imgBtn2").Picture());
        }

        [Fact]
        public void LockedCategoryUnlockRefusedOrTooFewCoins()
        {
            Start();
            SetCoins(600);
            Start(keepDatabase: true);
            OpenCategory(2);
            // ImgBtn2 refuses the unlock, so neither the category nor the coins change.
            Popup.Tap("ImgBtn2");

            Assert.False(Db().Find<CategoryModel>(2).Unlocked);
            Assert.Equal(600, SavedCoins);

            //1000 coins unlock Fish
            OpenCategory(3);
            Assert.Equal("popup_message_no_coins.png", PopupMessage);
            // On the no-coins popup, ImgBtn1 leads to the coin store.
            Popup.Tap("ImgBtn1");
            Assert.IsType<CoinStore>(Current);
            Assert.False(Db().Find<CategoryModel>(3).Unlocked);
        }

        [Fact]
        public void LevelButtonsFollowTheSavedMaximum()
        {
            Start();
            SetMaxLevel(1, 3);
            OpenCategory(1);
            var levels = Current;

            // With the maximum at 3, levels up to 3 show their number and level 4 shows a locked
            // picture.
            Assert.Equal("level_3.png", levels.Named<ImageButton>("LevelBtnN3").Picture());
            Assert.Equal("level_locked_4.png", levels.Named<ImageButton>("LevelBtnN4").Picture());
            levels.Tap("LevelBtnN4");
            // Tapping a locked level stays on the same page object.
            Assert.Same(levels, Current);
            levels.Tap("LevelBtnN3");
            Assert.IsType<PlayArea>(Current);
            Assert.Equal("Level 3", Current.Text("lblLevel"));
        }

        [Fact]
        public void SoundToggleFlipsSavesAndChangesTheIcon()
        {
            Start();
            OpenCategory(1);
            Current.Tap("ImgBtnSoundFxSettings");

            Assert.False(Db().Table<MasterModel>().Single().SoundFx);
            Assert.Equal("icon_music_off.png", Current.Named<ImageButton>("ImgBtnSoundFxSettings").Picture());

            Current.Tap("LevelBtnN1");
            // The sound setting carries over to the play area's own toggle button.
            Assert.Equal("icon_music_off.png", Current.Named<ImageButton>("ImgBtnSoundFxSettings").Picture());
            Current.Tap("ImgBtnSoundFxSettings");
            Assert.True(Db().Table<MasterModel>().Single().SoundFx);
            Assert.Equal("icon_music_on.png", Current.Named<ImageButton>("ImgBtnSoundFxSettings").Picture());
        }

        [Fact]
        public void RatingAndMoreGamesOpenTheStorePages()
        {
            Start();
            OpenCategory(1);

            Assert.Contains("OpenUri: https://play.google.com/store/apps/details?id=", Output(() => Current.Tap("ImgBtnRatings")));
            Assert.Contains("OpenUri: https://play.google.com/store/apps/dev?id=", Output(() => Current.Tap("ImgBtnMoreGames")));
        }

        [Fact]
        public void BackLeavesPlayAreaLevelsAndCoinStore()
        {
            Start();
            OpenLevel(1, 1);
            Current.Tap("ImgBtnBack");
            Assert.IsType<Levels>(Current);
            // The coin store button has no name, so it is found by its picture.
            Current.TapPicture("icon_coin_store.png");
            Assert.IsType<CoinStore>(Current);
            // The coin store's back button is named with a lower-case first letter.
            Current.Tap("imgBtnBack");
            Assert.IsType<Levels>(Current);
            Current.Tap("ImgBtnBack");
            Assert.IsType<MainPage>(Current);
        }

        [Fact]
        public void MatchEarnsCoinsAndMismatchTurnsBack()
        {
            Start();
            SetMaxLevel(1, 2);
            OpenLevel(1, 2);
            var pairs = Pairs(1, 2);
            var buttons = PuzzleButtons;

            PlayPair(pairs[0]);
            // In category 1 a matched pair earns 1 coin, taking 100 to 101, and the matched
            // buttons are disabled.
            Assert.Equal(101, SavedCoins);
            Assert.Equal("101", Current.Text("lblCoins"));
            Assert.False(buttons[pairs[0][0]].IsEnabled);

            // The first buttons of two different pairs show different pictures, which makes a
            // mismatch.
            PlayPair(new[] { pairs[1][0], pairs[2][0] });
            // A mismatch turns back only after a delay, so the test polls for up to five seconds
            // until both buttons are enabled again.
            WaitUntil(() => buttons[pairs[1][0]].IsEnabled && buttons[pairs[2][0]].IsEnabled);
            Assert.Equal("flipper_question_black.png", buttons[pairs[1][0]].Picture());
            Assert.Equal("flipper_question_black.png", buttons[pairs[2][0]].Picture());
            Assert.Equal(101, SavedCoins);
        }

        [Fact]
        public void CompletedLevelOpensTheNextOrPlaysAgain()
        {
            Start();
            OpenLevel(1, 1);
            PlayLevel(1, 1);

            // Completing level 1 raises the saved maximum to 2 before any choice is made on the
            // popup.
            Assert.Equal(2, Db().Find<CategoryModel>(1).MaxUnlockedLevel);
            Assert.Equal("popup_message_level_completed.png", PopupMessage);
            // ImgBtn2 plays the same level again, and level 1 has a 2 by 2 grid of 4 buttons.
            Popup.Tap("ImgBtn2");
            Assert.Equal("Level 1", Current.Text("lblLevel"));
            Assert.Equal(4, PuzzleButtons.Count);

            PlayLevel(1, 1);
            // ImgBtn1 opens the next level, which has 2 by 3, so 6 buttons.
            Popup.Tap("ImgBtn1");
            Assert.Equal("Level 2", Current.Text("lblLevel"));
            Assert.Equal(6, PuzzleButtons.Count);
            Assert.Null(Popup);

            //from level 3 on an ad for coins is offered
            PlayLevel(1, 2);
            Popup.Tap("ImgBtn1");
            Assert.Equal("Level 3", Current.Text("lblLevel"));
            Assert.Equal(3, Db().Find<CategoryModel>(1).MaxUnlockedLevel);
            Assert.Equal("popup_message_get_more_coins.png", PopupMessage);
            var coins = SavedCoins;
            // Accepting the ad offer adds 10 coins to whatever was saved before.
            Popup.Tap("ImgBtn1");
            Assert.Equal(coins + 10, SavedCoins);
        }

        [Fact]
        public void LastLevelLeadsHome()
        {
            Start();
            SetMaxLevel(1, 15);
            OpenLevel(1, 15);
            PlayLevel(1, 15);

            // On the last level, the popup's first button shows a different picture and leads back
            // home.
            Assert.Equal("popup_btn_play_next_challenge.png", Popup.Named<ImageButton>("ImgBtn1").Picture());
            Popup.Tap("ImgBtn1");
            Assert.IsType<MainPage>(Current);
        }

        [Fact]
        public void HalfDoneLevelContinuesWithSolvedPairsOrStartsAgain()
        {
            Start();
            SetMaxLevel(1, 2);
            OpenLevel(1, 2);
            var arrangement = Arrangement(1, 2);
            var solved = Pairs(1, 2)[0];
            // Solving one pair and then leaving saves the level as paused.
            PlayPair(solved);
            Current.Tap("ImgBtnBack");

            Current.Tap("LevelBtnN2");
            Assert.Equal("popup_message_level_paused.png", PopupMessage);
            Popup.Tap("ImgBtn1");
            var buttons = PuzzleButtons;
            Assert.All(solved, id => Assert.Equal(arrangement[id], buttons[id].Picture()));
            Assert.All(solved, id => Assert.False(buttons[id].IsEnabled));
            // Level 2 has 6 buttons, and one solved pair leaves 4 of them face down.
            Assert.Equal(4, buttons.Values.Count(b => b.Picture() == "flipper_question_black.png"));
            // Continuing keeps the saved arrangement and does not shuffle a new one.
            Assert.Equal(arrangement, Arrangement(1, 2));

            //the rest of the restored level plays on
            foreach (var pair in Pairs(1, 2).Where(p => !p.SequenceEqual(solved)))
                PlayPair(pair);
            Assert.Equal(3, Db().Find<CategoryModel>(1).MaxUnlockedLevel);

            // Playing again after completing the level, then leaving after one pair, pauses the
            // level once more.
            Popup.Tap("ImgBtn2");
            PlayPair(Pairs(1, 2)[0]);
            Current.Tap("ImgBtnBack");
            Current.Tap("LevelBtnN2");
            // On the paused popup, ImgBtn2 starts the level over: every button is face down and
            // the paused flag is cleared.
            Popup.Tap("ImgBtn2");
            Assert.All(PuzzleButtons.Values, b => Assert.Equal("flipper_question_black.png", b.Picture()));
            Assert.False(Db().Table<CategoryLevelModel>().First(l => l.CategoryID == 1 && l.CategoryLevelID == 2).LevelPaused);
        }

        [Fact]
        public void NextLevelThatIsHalfDoneAsksToContinueAfterTheAdOffer()
        {
            Start();
            SetMaxLevel(1, 4);
            OpenLevel(1, 4);
            var arrangement = Arrangement(1, 4);
            var solved = Pairs(1, 4)[0];
            PlayPair(solved);
            Current.Tap("ImgBtnBack");

            Current.Tap("LevelBtnN3");
            PlayLevel(1, 3);
            Popup.Tap("ImgBtn1");
            Assert.Equal("popup_message_get_more_coins.png", PopupMessage);
            // Declining the ad offer is followed by the paused popup of level 4, because that
            // level was left half done.
            Popup.Tap("ImgBtn2");
            Assert.Equal("popup_message_level_paused.png", PopupMessage);
            Popup.Tap("ImgBtn1");
            Assert.Null(Popup);
            var buttons = PuzzleButtons;
            Assert.Equal("Level 4", Current.Text("lblLevel"));
            Assert.All(solved, id => Assert.Equal(arrangement[id], buttons[id].Picture()));
            Assert.All(solved, id => Assert.False(buttons[id].IsEnabled));
        }

        [Fact]
        public void RewardedAdAddsCoinsOnEveryPage()
        {
            Start();
            // Each page's free coins button pays 10 coins, and the coin label follows the saved
            // count.
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(110, SavedCoins);
            Assert.Equal("110", Current.Text("lblCoins"));
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(120, SavedCoins);

            OpenCategory(1);
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(130, SavedCoins);

            Current.Tap("LevelBtnN1");
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(140, SavedCoins);
            Assert.Equal("140", Current.Text("lblCoins"));

            Current.TapPicture("icon_coin_store.png");
            // In the coin store, imgBtn2 is the rewarded ad and also adds 10 coins.
            Current.Tap("imgBtn2");
            Assert.Equal(150, SavedCoins);
            Assert.Equal("150", Current.Text("lblCoins"));
            Current.Tap("imgBtnBack");
            // Back twice goes from the coin store to the play area and then to the levels page,
            // whose label shows the new total.
            Current.Tap("ImgBtnBack");
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(160, SavedCoins);
            Assert.Equal("160", Current.Text("lblCoins"));
        }

        [Fact]
        public void RewardedAdWithoutNetworkShowsNoInternet()
        {
            Start();
            Connection.IsConnected = false;
            // With the connection off, the ad shows a no-internet popup and pays nothing.
            Current.TapPicture("icon_free_10_coins.png");

            Assert.Equal("popup_message_no_internet.png", PopupMessage);
            Popup.Tap("ImgBtn1");
            Assert.Null(Popup);
            Assert.Equal(100, SavedCoins);

            //the level page's ad fails to load offline; once online again, its ad still pays 10
            OpenCategory(1);
            Connection.IsConnected = true;
            Current.TapPicture("icon_free_10_coins.png");
            Assert.Equal(110, SavedCoins);
        }
    }
}
