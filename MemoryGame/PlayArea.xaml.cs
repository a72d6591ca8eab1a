/*
 * Runs one level of a pair-matching memory game for the selected category. LoadNewLevel builds a
 * square grid of face-down image buttons. It then either restores a paused layout from SQLite
 * (LoadLevelFromMemory) or deals fresh random pairs (LoadPuzzleImages). PuzzleImage_Clicked
 * reveals two buttons per turn and compares their images through the shared ShuffledPuzzleImages
 * map. Each match is saved by KeepInMemory, earns coins and shrinks AllImageButtons; when that
 * list is empty the level is cleared, the next level unlocks and a popup offers to continue. The
 * rest of the page toggles sound, navigates, and subscribes to rewarded-ad events that credit
 * coins.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Essentials;
using SQLite;
using MemoryGame.Model;
using MemoryGame.Helper;
using MarcTron.Plugin;
using MarcTron.Plugin.CustomEventArgs;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayArea : ContentPage
    {
        #region GlobalDeclarations
        /// <summary>
        /// Every method opens its own connection to this file under the personal documents folder
        /// and closes it before returning.
        /// </summary>
        string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "dbMemoryGameDraveRel.db3");

        /// <summary>
        /// Stays true until the sound button has been clicked once; SoundFxSettings_Clicked and
        /// SoundFX branch on it.
        /// </summary>
        bool firstTimeSoundFxClick = true;

        /// <summary>
        /// Counts rewarded-video load attempts inside ShowAd, which stops after the fifth.
        /// </summary>
        int _AdLoadTryCount;

        /// <summary>
        /// Set by GetRandomBackgroundAndButton to an entry of PuzzleButtonFrontImageList.
        /// </summary>
        private string PuzzleButtonFrontImage { get; set; }
        /// <summary>
        /// Screen width in device-independent units divided by the level's column count, set in
        /// LoadNewLevel.
        /// </summary>
        private double PuzzleImageSize { get; set; }
        private int PuzzleRowCount { get; set; }
        private int PuzzleColumnCount { get; set; }
        /// <summary>
        /// Set true by a fresh deal in KeepInMemory. The next match then overwrites the saved
        /// solved list instead of appending to it.
        /// </summary>
        private bool FirstMemeroyUpdate { get; set; }
        /// <summary>
        /// Accumulates "automationId|imageFile," entries while LoadPuzzleImages deals. KeepInMemory
        /// trims the trailing comma, stores the string and resets it to empty.
        /// </summary>
        private string PuzzleArrangementImages { get; set; }

        /// <summary>
        /// These lists are filled by LoadBackgroundAndButton and drained by
        /// GetRandomBackgroundAndButton.
        /// </summary>
        private List<string> BackgroundImageList;
        private List<string> PuzzleButtonFrontImageList;
        /// <summary>
        /// Each ButtonFor list holds indexes into PuzzleButtonFrontImageList that may be paired
        /// with that background; picked indexes are removed so none repeats.
        /// </summary>
        private List<int> ButtonForBlueBG;
        private List<int> ButtonForBrownBG;
        private List<int> ButtonForGreenBG;
        private List<int> ButtonForWhiteBG;
        private List<int> ButtonForYellowBG;
        /// <summary>
        /// Holds only unsolved buttons. Matched or restored buttons are removed, so an empty list
        /// means the level is complete.
        /// </summary>
        private List<ImageButton> AllImageButtons = new List<ImageButton>();
        /// <summary>
        /// The buttons turned face up in the current turn; it is cleared once two have been
        /// compared.
        /// </summary>
        private List<ImageButton> SelectedImageButtonList = new List<ImageButton>();
        /// <summary>
        /// Maps a button AutomationId such as "img_btn_0_1" to its image file. After a deal, each
        /// image file appears under exactly two keys.
        /// </summary>
        private Dictionary<string, string> ShuffledPuzzleImages;

        /// <summary>
        /// Rebuilt on every LoadNewLevel call and placed as the only child of
        /// PuzzleGridStackLayout.
        /// </summary>
        Grid PuzzleGrid;
        #endregion

        #region Functions
        /// <summary>
        /// Sets up the header from shared static settings, builds the first level, then prepares
        /// rewarded-ad state.
        /// </summary>
        public PlayArea()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            // Opening and closing a connection creates the database file if it is absent, since
            // sqlite-net opens with create access by default.
            SQLiteConnection connPaths = new SQLiteConnection(dbPath, true);
            connPaths.Close();

            ImgBtnSoundFxSettings.Source = Constants.SoundFxEnabled ? "icon_music_on.png" : "icon_music_off.png";
            lblCoins.Text = Constants.EarnedCoins.ToString();
            lblCategory.Text = DatabaseDefaults.Category[Constants.SelectedCategory];

            PuzzleArrangementImages = string.Empty;
            // The page background comes from the category name with spaces turned to underscores
            // and lowercased, e.g. "Sea Animals" gives "bg_sea_animals.png".
            this.BackgroundImageSource = "bg_" + DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_').ToLower() + ".png";

            LoadNewLevel();

            #region Ads Control
            Constants.AdFirstInstance = false;
            // Adds 10 for this page. Back_Clicked and OnBackButtonPressed take it back, and
            // Current_OnRewarded subtracts the counter from the reward.
            Constants.AdInstanceCounter += 10;

            // Resets _shouldSetEvents so the later OnAppearing call attaches the ad handlers
            // exactly once, then preloads a rewarded video.
            DisableEvents();
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
            #endregion
        }

        ~PlayArea()
        {
            // Detaches this page's handlers from the shared ad plugin instance.
            DisableEvents();
        }

        /// <summary>
        /// Asks whether to resume a paused level. Yes restores the saved layout; no deals a fresh
        /// one, which also overwrites the saved layout and clears its solved list.
        /// </summary>
        async void ContinuePausedGameConfirmaiton()
        {
            PopupView pv = new PopupView(PopupCall.ContinuePausedGame);
            pv.CallbackEvent += (result, args) =>
            {
                if (result)
                {
                    LoadLevelFromMemory();
                }
                else
                    LoadPuzzleImages();
            };
            await PopupNavigation.Instance.PushAsync(pv, true);
        }

        /// <summary>
        /// Rebuilds the deal from the level row. PuzzleArrangement holds "id|image" entries and
        /// PuzzleSolvedPosition holds matched ids, both comma separated. Solved buttons are shown
        /// face up, disabled and dropped from AllImageButtons. Unsolved buttons stay face down with
        /// their images taken from the rebuilt map. The level row must exist, since the property is
        /// read straight off FirstOrDefault.
        /// </summary>
        private void LoadLevelFromMemory()
        {
            SQLiteConnection connSqlImage = new SQLiteConnection(dbPath, true);

            string images = connSqlImage.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel)).PuzzleArrangement;
            string solvedBtn = connSqlImage.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel)).PuzzleSolvedPosition;
            connSqlImage.Close();

            // Example entry: "img_btn_0_0|category_sea_animals_7.png". The part before the bar is
            // the key and the part after it is the image.
            List<string> allImages = images.Split(',').ToList<string>();
            // An empty solved string splits into a single empty id that matches no button, so
            // nothing is revealed.
            List<string> solvedBtnString = solvedBtn.Split(',').ToList<string>();

            ShuffledPuzzleImages = new Dictionary<string, string>();
            foreach (var iName in allImages)
                ShuffledPuzzleImages.Add(iName.Split('|')[0], iName.Split('|')[1]);

            foreach (var sBtn in solvedBtnString)
            {
                foreach (var btnImg in AllImageButtons)
                {
                    if (btnImg.AutomationId == sBtn)
                    {
                        btnImg.Source = ShuffledPuzzleImages[sBtn];
                        btnImg.IsEnabled = false;
                        // The break must follow the Remove, because continuing a foreach over a
                        // list that has just changed throws InvalidOperationException.
                        AllImageButtons.Remove(btnImg);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Deals image pairs onto the current buttons. Image numbers 1 to 40 are drawn without
        /// replacement, one per pair. The first copy of each image goes to a random free button at
        /// once and the second copy is queued. The queued copies are then placed on the remaining
        /// free buttons. The largest grid, level 15, has 80 buttons, which uses all 40 numbers.
        /// </summary>
        private void LoadPuzzleImages()
        {
            List<int> PuzzleImageNameInNumberConatiner = new List<int>();
            for (int n = 1; n <= 40; n++)
                PuzzleImageNameInNumberConatiner.Add(n);

            List<ImageButton> TempBtnList = new List<ImageButton>();
            //Done copy only by ref not by val, used .ToList() to copy by val.
            TempBtnList = AllImageButtons.ToList();
            // Button counts are always even because LoadNewLevel leaves out one cell on odd grids,
            // so this is the exact pair count. For example, level 4 has 12 buttons and 6 pairs.
            int TempBtnListCount = AllImageButtons.Count / 2;

            ShuffledPuzzleImages = new Dictionary<string, string>();
            List<string> buildShuffelImageNamse = new List<string>();
            Random random = new Random();
            for (int e = 0; e < TempBtnListCount; e++)
            {
                int randomPuzzleImageNumber = random.Next(PuzzleImageNameInNumberConatiner.Count);
                for (int t = 0; t < 2; t++)
                {
                    if (t == 0)
                    {
                        int randomBtn = random.Next(TempBtnList.Count);

                        // The file name is "category_" plus the normalized category name,
                        // underscore and number, e.g. "category_sea_animals_12.png".
                        ShuffledPuzzleImages.Add(TempBtnList[randomBtn].AutomationId, "category_" + DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_').ToLower() + "_" + PuzzleImageNameInNumberConatiner[randomPuzzleImageNumber].ToString() + ".png");
                        PuzzleArrangementImages += TempBtnList[randomBtn].AutomationId + "|" + "category_" + DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_').ToLower() + "_" + PuzzleImageNameInNumberConatiner[randomPuzzleImageNumber].ToString() + ".png" + ",";

                        // Removing the button stops it from receiving a second image.
                        TempBtnList.Remove(TempBtnList[randomBtn]);
                    }
                    else
                        buildShuffelImageNamse.Add("category_" + DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_').ToLower() + "_" + PuzzleImageNameInNumberConatiner[randomPuzzleImageNumber].ToString() + ".png");
                }
                // Removing the drawn number stops two pairs from sharing an image.
                PuzzleImageNameInNumberConatiner.Remove(PuzzleImageNameInNumberConatiner[randomPuzzleImageNumber]);
            }

            // After the first loop, TempBtnList holds exactly as many buttons as there are queued
            // names, so every button ends with one image.
            foreach (string Image in buildShuffelImageNamse)
            {
                int randomBtn = random.Next(TempBtnList.Count);

                ShuffledPuzzleImages.Add(TempBtnList[randomBtn].AutomationId, Image);
                PuzzleArrangementImages += TempBtnList[randomBtn].AutomationId + "|" + Image + ",";

                TempBtnList.Remove(TempBtnList[randomBtn]);
            }

            // Saves the new arrangement with an empty solved list, so a later resume can restore
            // it.
            KeepInMemory(false, string.Empty, string.Empty);
        }

        /// <summary>
        /// Saves level progress on the matching CategoryLevelModel row. With update false it stores
        /// the fresh arrangement, clears the solved list and marks the level not paused. With
        /// update true it records one matched pair. The first pair after a deal replaces the list
        /// and marks the level paused, for example "img_btn_0_0,img_btn_1_1". Later pairs are
        /// appended, giving "img_btn_0_0,img_btn_1_1,img_btn_0_1,img_btn_1_0".
        /// </summary>
        private void KeepInMemory(bool update, string solvedBtnAutomationID1, string solvedBtnAutomationID2)
        {
            SQLiteConnection connSql = new SQLiteConnection(dbPath, true);

            // The solved list as it stood before this call, used as the prefix when appending.
            var saved = connSql.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel)).PuzzleSolvedPosition;

            var selectedLevel = connSql.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel));

            if (update)
            {
                if (FirstMemeroyUpdate)
                {
                    selectedLevel.LevelPaused = true;
                    selectedLevel.PuzzleSolvedPosition = solvedBtnAutomationID1 + "," + solvedBtnAutomationID2;
                    FirstMemeroyUpdate = false;
                }
                else
                {
                    // After a resume, FirstMemeroyUpdate keeps whatever value it had. While it is
                    // false, new pairs extend the restored list.
                    selectedLevel.PuzzleSolvedPosition = saved + "," +  solvedBtnAutomationID1 + "," + solvedBtnAutomationID2;
                }
            }
            else
            {
                FirstMemeroyUpdate = true;

                selectedLevel.LevelPaused = false;
                // Needs at least one dealt entry; an empty string would give Substring a length of
                // -1.
                selectedLevel.PuzzleArrangement = PuzzleArrangementImages.Substring(0, PuzzleArrangementImages.Length - 1);
                selectedLevel.PuzzleSolvedPosition = string.Empty;
                PuzzleArrangementImages = string.Empty;
            }

            connSql.Update(selectedLevel);
            connSql.Close();
        }

        /// <summary>
        /// Resets the background pool, the eight front images and, for each background, the allowed
        /// front-image indexes. White allows all eight; blue, brown and yellow each allow seven;
        /// green allows six.
        /// </summary>
        private void LoadBackgroundAndButton()
        {
            BackgroundImageList = new List<string>();
            BackgroundImageList.Add("bg_blue.png");
            BackgroundImageList.Add("bg_brown.png");
            BackgroundImageList.Add("bg_green.png");
            BackgroundImageList.Add("bg_white.png");
            BackgroundImageList.Add("bg_yellow.png");

            PuzzleButtonFrontImageList = new List<string>();
            PuzzleButtonFrontImageList.Add("question_flipper_black.png");
            PuzzleButtonFrontImageList.Add("question_flipper_blue.png");
            PuzzleButtonFrontImageList.Add("question_flipper_green.png");
            PuzzleButtonFrontImageList.Add("question_flipper_orange.png");
            PuzzleButtonFrontImageList.Add("question_flipper_pink.png");
            PuzzleButtonFrontImageList.Add("question_flipper_red.png");
            PuzzleButtonFrontImageList.Add("question_flipper_turquoise.png");
            PuzzleButtonFrontImageList.Add("question_flipper_yellow.png");

            ButtonForBlueBG = new List<int>();
            ButtonForBlueBG.Add(0);
            ButtonForBlueBG.Add(2);
            ButtonForBlueBG.Add(3);
            ButtonForBlueBG.Add(4);
            ButtonForBlueBG.Add(5);
            ButtonForBlueBG.Add(6);
            ButtonForBlueBG.Add(7);

            ButtonForBrownBG = new List<int>();
            ButtonForBrownBG.Add(0);
            ButtonForBrownBG.Add(1);
            ButtonForBrownBG.Add(2);
            ButtonForBrownBG.Add(4);
            ButtonForBrownBG.Add(5);
            ButtonForBrownBG.Add(6);
            ButtonForBrownBG.Add(7);

            ButtonForGreenBG = new List<int>();
            ButtonForGreenBG.Add(0);
            ButtonForGreenBG.Add(1);
            ButtonForGreenBG.Add(3);
            ButtonForGreenBG.Add(4);
            ButtonForGreenBG.Add(5);
            ButtonForGreenBG.Add(7);

            ButtonForWhiteBG = new List<int>();
            ButtonForWhiteBG.Add(0);
            ButtonForWhiteBG.Add(1);
            ButtonForWhiteBG.Add(2);
            ButtonForWhiteBG.Add(3);
            ButtonForWhiteBG.Add(4);
            ButtonForWhiteBG.Add(5);
            ButtonForWhiteBG.Add(6);
            ButtonForWhiteBG.Add(7);

            ButtonForYellowBG = new List<int>();
            ButtonForYellowBG.Add(0);
            ButtonForYellowBG.Add(1);
            ButtonForYellowBG.Add(2);
            ButtonForYellowBG.Add(3);
            ButtonForYellowBG.Add(4);
            ButtonForYellowBG.Add(5);
            ButtonForYellowBG.Add(6);
        }

        /// <summary>
        /// Picks a random background, applies it to the page, and takes a random unused front image
        /// allowed for it. A background leaves the pool once its allowed list is empty. When the
        /// pool is empty, everything is reloaded, which gives 35 combinations (7+7+6+8+7) before
        /// any repeat. LoadBackgroundAndButton must have run first.
        /// </summary>
        private void GetRandomBackgroundAndButton()
        {
            var rand = new Random();
            var bgIndex = rand.Next(BackgroundImageList.Count);

            var selectBg = BackgroundImageList[bgIndex];

            BackgroundImageSource = selectBg;
            rand = new Random();
            switch (selectBg)
            {
                case "bg_blue.png":
                    var bgIndexBlue = rand.Next(ButtonForBlueBG.Count);
                    PuzzleButtonFrontImage = PuzzleButtonFrontImageList[ButtonForBlueBG[bgIndexBlue]];

                    ButtonForBlueBG.Remove(ButtonForBlueBG[bgIndexBlue]);

                    if (ButtonForBlueBG.Count == 0)
                        BackgroundImageList.Remove(BackgroundImageList[bgIndex]);
                    break;
                case "bg_brown.png":
                    var bgIndexBrown = rand.Next(ButtonForBrownBG.Count);
                    PuzzleButtonFrontImage = PuzzleButtonFrontImageList[ButtonForBrownBG[bgIndexBrown]];

                    ButtonForBrownBG.Remove(ButtonForBrownBG[bgIndexBrown]);

                    if (ButtonForBrownBG.Count == 0)
                        BackgroundImageList.Remove(BackgroundImageList[bgIndex]);
                    break;
                case "bg_green.png":
                    var bgIndexGreen = rand.Next(ButtonForGreenBG.Count);
                    PuzzleButtonFrontImage = PuzzleButtonFrontImageList[ButtonForGreenBG[bgIndexGreen]];

                    ButtonForGreenBG.Remove(ButtonForGreenBG[bgIndexGreen]);

                    if (ButtonForGreenBG.Count == 0)
                        BackgroundImageList.Remove(BackgroundImageList[bgIndex]);
                    break;
                case "bg_white.png":
                    var bgIndexWhite = rand.Next(ButtonForWhiteBG.Count);
                    PuzzleButtonFrontImage = PuzzleButtonFrontImageList[ButtonForWhiteBG[bgIndexWhite]];

                    ButtonForWhiteBG.Remove(ButtonForWhiteBG[bgIndexWhite]);

                    if (ButtonForWhiteBG.Count == 0)
                        BackgroundImageList.Remove(BackgroundImageList[bgIndex]);
                    break;
                case "bg_yellow.png":
                    var bgIndexYellow = rand.Next(ButtonForYellowBG.Count);
                    PuzzleButtonFrontImage = PuzzleButtonFrontImageList[ButtonForYellowBG[bgIndexYellow]];

                    ButtonForYellowBG.Remove(ButtonForYellowBG[bgIndexYellow]);

                    if (ButtonForYellowBG.Count == 0)
                        BackgroundImageList.Remove(BackgroundImageList[bgIndex]);
                    break;
            }

            if (BackgroundImageList.Count == 0)
                LoadBackgroundAndButton();
        }

        private void LoadNewLevel()
        {
            // Pixels divided by density gives device-independent units, e.g. 1080 / 2.75 ≈ 392.7.
            var width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

            AllImageButtons = new List<ImageButton>();

            lblLevel.Text = "Level " + Constants.SelectedLevel;

            // Levels 1 to 15 step the grid from 2x2 to 9x9, adding a column and then a row in
            // turn. Other level values leave the row and column counts as they were.
            switch (Constants.SelectedLevel)
            {
                case 1:
                    //Button Size 
                    PuzzleImageSize = width / 2;

                    PuzzleRowCount = 2;
                    PuzzleColumnCount = 2;
                    break;
                case 2:
                    //Button Size 
                    PuzzleImageSize = width / 3;

                    PuzzleRowCount = 2;
                    PuzzleColumnCount = 3;
                    break;
                case 3:
                    //Button Size 
                    PuzzleImageSize = width / 3;

                    PuzzleRowCount = 3;
                    PuzzleColumnCount = 3;
                    break;
                case 4:
                    //Button Size 
                    PuzzleImageSize = width / 4;

                    PuzzleRowCount = 3;
                    PuzzleColumnCount = 4;
                    break;
                case 5:
                    //Button Size 
                    PuzzleImageSize = width / 4;

                    PuzzleRowCount = 4;
                    PuzzleColumnCount = 4;
                    break;
                case 6:
                    //Button Size 
                    PuzzleImageSize = width / 5;

                    PuzzleRowCount = 4;
                    PuzzleColumnCount = 5;
                    break;
                case 7:
                    //Button Size 
                    PuzzleImageSize = width / 5;

                    PuzzleRowCount = 5;
                    PuzzleColumnCount = 5;
                    break;
                case 8:
                    //Button Size 
                    PuzzleImageSize = width / 6;

                    PuzzleRowCount = 5;
                    PuzzleColumnCount = 6;
                    break;
                case 9:
                    //Button Size 
                    PuzzleImageSize = width / 6;

                    PuzzleRowCount = 6;
                    PuzzleColumnCount = 6;
                    break;
                case 10:
                    //Button Size 
                    PuzzleImageSize = width / 7;

                    PuzzleRowCount = 6;
                    PuzzleColumnCount = 7;
                    break;
                case 11:
                    //Button Size 
                    PuzzleImageSize = width / 7;

                    PuzzleRowCount = 7;
                    PuzzleColumnCount = 7;
                    break;
                case 12:
                    //Button Size 
                    PuzzleImageSize = width / 8;

                    PuzzleRowCount = 7;
                    PuzzleColumnCount = 8;
                    break;
                case 13:
                    //Button Size 
                    PuzzleImageSize = width / 8;

                    PuzzleRowCount = 8;
                    PuzzleColumnCount = 8;
                    break;
                case 14:
                    //Button Size 
                    PuzzleImageSize = width / 9;

                    PuzzleRowCount = 8;
                    PuzzleColumnCount = 9;
                    break;
                case 15:
                    //Button Size 
                    PuzzleImageSize = width / 9;

                    PuzzleRowCount = 9;
                    PuzzleColumnCount = 9;
                    break;
            }

            // Removes the previous level's grid before the new one is added.
            PuzzleGridStackLayout.Children.Clear();

            // The grid is square, width by width, so star rows and columns give each cell the same
            // size.
            PuzzleGrid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = width,
                HeightRequest = width,
                MinimumHeightRequest = width,
                MinimumWidthRequest = width,
                Margin = new Thickness(5),
            };

            PuzzleGrid.RowDefinitions = new RowDefinitionCollection();
            PuzzleGrid.ColumnDefinitions = new ColumnDefinitionCollection();

            //Devide into rows
            for (int row = 0; row < PuzzleRowCount; row++)
            {
                PuzzleGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); //Initial star row*,*,*...*.*
            }

            //Devide into Column
            for (int column = 0; column < PuzzleColumnCount; column++)
            {
                PuzzleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }); //Initial star column*,*,*...*.*
            }

            // Builds one button per cell and records it in AllImageButtons.
            for (int row = 0; row < PuzzleRowCount; row++)
            {
                for (int col = 0; col < PuzzleColumnCount; col++)
                {
                    //target level, find column and row
                    if (Constants.SelectedLevel != 3 || col + 1 != 3 || row + 1 != 3)
                    {
                        if (Constants.SelectedLevel != 7 || col + 1 != 5 || row + 1 != 5)
                        {
                            if (Constants.SelectedLevel != 11 || col + 1 != 7 || row + 1 != 7)
                            {
                                if (Constants.SelectedLevel != 15 || col + 1 != 9 || row + 1 != 9)
                                {
                                    // The AutomationId "img_btn_row_col" is the key used in
                                    // ShuffledPuzzleImages and in the saved database strings.
                                    ImageButton btnImage = new ImageButton()
                                    {
                                        AutomationId = "img_btn_" + row + "_" + col,
                                        Source = "flipper_question_black.png",
                                        BackgroundColor = Color.Transparent,
                                        HorizontalOptions = LayoutOptions.Center,
                                        VerticalOptions = LayoutOptions.Center,
                                    };
                                    btnImage.Clicked += PuzzleImage_Clicked;
                                    //add image on grid
                                    PuzzleGrid.Children.Add(btnImage, col, row);

                                    AllImageButtons.Add(btnImage);
                                }
                            }
                        }
                    }
                }
            }

            PuzzleGridStackLayout.Children.Add(PuzzleGrid); //add grid on memory game
            PuzzleGrid.IsVisible = true;

            #region
            SQLiteConnection connSql = new SQLiteConnection(dbPath, true);
            // A paused level row leads to the resume prompt; otherwise a fresh deal is made. The
            // row must exist for this property read.
            if (connSql.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel)).LevelPaused)
                ContinuePausedGameConfirmaiton();
            else
                LoadPuzzleImages();
            connSql.Close();
            #endregion
        }

        /// <summary>
        /// Handles one tap in a turn. The tapped button is disabled at once and ignored if already
        /// selected. It flips with a shrink to 0.75 over 100 ms, a swap to its image, and a grow
        /// back over 250 ms. Once two are up, all unsolved buttons are disabled during the check. A
        /// match keeps both disabled, removes them, saves them and pays coins. A mismatch turns
        /// both face down after 400 ms. EnableButtons then re-enables only the buttons still
        /// unsolved.
        /// </summary>
        private async void PuzzleImage_Clicked(object sender, EventArgs e)
        {
            (sender as ImageButton).IsEnabled = false;

            foreach (var img in SelectedImageButtonList)
            {
                if (img.AutomationId == (sender as ImageButton).AutomationId)
                    return;
            }

            SelectedImageButtonList.Add(sender as ImageButton);

            await (sender as ImageButton).ScaleTo(0.75, 100);
            (sender as ImageButton).Source = ShuffledPuzzleImages[(sender as ImageButton).AutomationId];
            await (sender as ImageButton).ScaleTo(1, 250);

            if (SelectedImageButtonList.Count >= 2)
            {
                EnableButtons(false);
                // Two buttons match when the map gives them the same image file.
                if (ShuffledPuzzleImages[SelectedImageButtonList[0].AutomationId] == ShuffledPuzzleImages[SelectedImageButtonList[1].AutomationId])
                {
                    SelectedImageButtonList[0].IsEnabled = false;
                    SelectedImageButtonList[1].IsEnabled = false;

                    AllImageButtons.Remove(SelectedImageButtonList[0]);
                    AllImageButtons.Remove(SelectedImageButtonList[1]);

                    KeepInMemory(true, SelectedImageButtonList[0].AutomationId, SelectedImageButtonList[1].AutomationId);

                    SQLiteConnection connSql = new SQLiteConnection(dbPath, true);

                    // Coins per match depend on the category and are written to master row 1
                    // straight away.
                    Constants.EarnedCoins += Constants.CoinsPerLevel[Constants.SelectedCategory];
                    var masterRow = connSql.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
                    masterRow.Coins = Constants.EarnedCoins;
                    connSql.Update(masterRow);

                    lblCoins.Text = Constants.EarnedCoins.ToString();

                    // The pair sound plays only when pairs remain; the last pair plays the
                    // level-completed sound instead.
                    if (AllImageButtons.Count != 0 && Constants.SoundFxEnabled)
                        Constants.CallSoundFx(SoundFx.PuzzlePairMatched);

                    if (AllImageButtons.Count == 0)
                    {
                        #region Play Sound
                        if (Constants.SoundFxEnabled)
                            Constants.CallSoundFx(SoundFx.LevelCompleted);
                        #endregion

                        #region Update Level Unlock
                        // Unlocks the next level only when this is not the last level and it is
                        // the highest unlocked one, so replaying an earlier level does not advance
                        // the unlock.
                        if (Constants.SelectedLevel != DatabaseDefaults.LevelsPerCategory)
                        {
                            if (Constants.UnlockedMaxLevel == Constants.SelectedLevel)
                            {
                                Constants.UnlockedMaxLevel++;

                                var categoryRow = connSql.Table<CategoryModel>().FirstOrDefault(a => a.CategoryID.Equals(Constants.SelectedCategory));
                                categoryRow.MaxUnlockedLevel = Constants.UnlockedMaxLevel;

                                connSql.Update(categoryRow);
                            }
                        }
                        #endregion

                        // Clears the saved layout so this level is not offered as paused next
                        // time.
                        var levelRow = connSql.Table<CategoryLevelModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory) && s.CategoryLevelID.Equals(Constants.SelectedLevel));
                        levelRow.LevelPaused = false;
                        levelRow.PuzzleArrangement = string.Empty;
                        levelRow.PuzzleSolvedPosition = string.Empty;
                        connSql.Update(levelRow);

                        ShowPopup();
                    }
                    connSql.Close();
                }
                else
                {
                    #region https://stackoverflow.com/questions/9161841/c-sharp-delay-wait
                    await Task.Delay(400);
                    foreach (var btn in SelectedImageButtonList)
                        btn.Source = "flipper_question_black.png";
                    #endregion
                }
                // A new list starts the next turn; matched buttons stay disabled because
                // EnableButtons no longer reaches them.
                SelectedImageButtonList = new List<ImageButton>();
                EnableButtons(true);
            }
        }

        /// <summary>
        /// Offers to continue after a cleared level. Yes goes to the next level, or to MainPage
        /// after the last one. No rebuilds the same level. Both rebuild paths then call
        /// GetMoreCoins.
        /// </summary>
        private async void ShowPopup()
        {
            PopupView pv = new PopupView(PopupCall.LevelCompleted);
            pv.CallbackEvent += (result, args) =>
            {
                if (result)
                {
                    if (Constants.SelectedLevel == DatabaseDefaults.LevelsPerCategory)
                        GoToMainPage();
                    else
                    {
                        Constants.SelectedLevel++;
                        LoadNewLevel();

                        #region Ad 10 Coins
                        GetMoreCoins();
                        #endregion
                    }
                }
                else
                {
                    LoadNewLevel();

                    #region Ad 10 Coins
                    GetMoreCoins();
                    #endregion
                }
            };
            await PopupNavigation.Instance.PushAsync(pv, true);
        }

        /// <summary>
        /// Offers a coin-for-ad popup only when the level now selected is above 2. Moving on from
        /// level 2 to 3 shows it, while replaying level 2 does not.
        /// </summary>
        private async void GetMoreCoins()
        {
            if (Constants.SelectedLevel > 2)
            {
                PopupView pv = new PopupView(PopupCall.AdToGetTenCoins);
                pv.CallbackEvent += (result, args) =>
                {
                    if (result)
                        ShowAd();
                };
                await PopupNavigation.Instance.PushAsync(pv, true);
            }
        }

        private async void GoToMainPage()
        {
            // Pushes a new MainPage on top instead of popping back.
            await Navigation.PushAsync(new MainPage(), false);
        }

        /// <summary>
        /// Only unsolved buttons are touched, so solved buttons stay disabled.
        /// </summary>
        private void EnableButtons(bool enableStatus)
        {
            foreach (var btn in AllImageButtons)
            {
                btn.IsEnabled = enableStatus;
            }
        }

        /// <summary>
        /// The first click calls SoundFX four times in a row, so the setting and icon end in the
        /// state they started in. Later clicks toggle once.
        /// </summary>
        private void SoundFxSettings_Clicked(object sender, EventArgs e)
        {
            if (!firstTimeSoundFxClick)
                SoundFX();
            else
            {
                SoundFX();
                Task.Delay(100);
                SoundFX();
                Task.Delay(100);
                SoundFX();

                firstTimeSoundFxClick = false;
            }
        }
        /// <summary>
        /// Flips the shared sound flag and saves it on master row 1. It swaps the icon and pins the
        /// size measured beforehand, so the new image does not resize the button. Turning sound on
        /// plays a click only after the first click has been handled.
        /// </summary>
        private void SoundFX()
        {
            double originalHeight = ImgBtnSoundFxSettings.Height;
            double originalWidth = ImgBtnSoundFxSettings.Width;

            SQLiteConnection connSql = new SQLiteConnection(dbPath, true);

            var masterRow = connSql.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));

            if (Constants.SoundFxEnabled)
            {
                Constants.SoundFxEnabled = false;
                masterRow.SoundFx = false;
                ImgBtnSoundFxSettings.Source = "icon_music_off.png";
                ImgBtnSoundFxSettings.WidthRequest = originalWidth;
                ImgBtnSoundFxSettings.HeightRequest = originalHeight;
                ImgBtnSoundFxSettings.MinimumWidthRequest = originalWidth;
                ImgBtnSoundFxSettings.MinimumHeightRequest = originalHeight;
            }
            else
            {
                Constants.SoundFxEnabled = true;
                if (!firstTimeSoundFxClick)
                    Constants.CallSoundFx(SoundFx.ButtonClick);
                masterRow.SoundFx = Constants.SoundFxEnabled;
                ImgBtnSoundFxSettings.Source = "icon_music_on.png";
                ImgBtnSoundFxSettings.WidthRequest = originalWidth;
                ImgBtnSoundFxSettings.HeightRequest = originalHeight;
                ImgBtnSoundFxSettings.MinimumWidthRequest = originalWidth;
                ImgBtnSoundFxSettings.MinimumHeightRequest = originalHeight;
            }
            connSql.Update(masterRow);
            connSql.Close();
        }

        private void Ratings_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
                Constants.CallSoundFx(SoundFx.ButtonClick);

            // Plays the click first so the sound starts before Constants.Ratings runs.
            Constants.Ratings();
        }

        private void MoreGames_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
                Constants.CallSoundFx(SoundFx.ButtonClick);

            Constants.MoreGames();
        }

        /// <summary>
        /// Takes back the 10 the constructor added, but only when the counter holds at least 10, so
        /// it never goes below zero here. It detaches the ad handlers and returns to the previous
        /// page.
        /// </summary>
        private async void Back_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
                Constants.CallSoundFx(SoundFx.ButtonClick);

            //Remove unused ad instance before previous screen removals
            if (Constants.AdInstanceCounter >= 10)
                Constants.AdInstanceCounter -= 10;

            DisableEvents();

            await Navigation.PopAsync(false);
        }
        #endregion
        
        #region Coin Store / Free Coin
        private async void CoinStore_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
                Constants.CallSoundFx(SoundFx.ButtonClick);

            // On return, OnAppearing refreshes the coin label.
            await Navigation.PushAsync(new CoinStore(), false);
        }

        private void WatchAdGetFreeCoin_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
                Constants.CallSoundFx(SoundFx.ButtonClick);

            ShowAd();
        }

        /// <summary>
        /// Without internet it shows a notice. Otherwise it attaches the ad handlers and tries up
        /// to 5 times, 1 second apart, to load and show a rewarded video. If none loads within
        /// about 5 seconds, it stops quietly.
        /// </summary>
        private async void ShowAd()
        {
            if (!Constants.InternetConnected())
            {
                PopupView pv = new PopupView(PopupCall.NoInternet);
                pv.CallbackEvent += (result, args) =>
                {
                    return;
                };
                await PopupNavigation.Instance.PushAsync(pv, true);
            }
            else
            {
                SetEvents();
                _AdLoadTryCount = 0;
                do
                {
                    _AdLoadTryCount++;

                    CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);

                    if (CrossMTAdmob.Current.IsRewardedVideoLoaded())
                    {
                        CrossMTAdmob.Current.ShowRewardedVideo();
                        break;
                    }
                    await Task.Delay(1000);
                } while (_AdLoadTryCount < 5);
            }
        }
        #endregion
        #region Ads
        /// <summary>
        /// Runs on first display and on return from pushed pages. Handlers are attached only if
        /// detached, and the coin label is refreshed.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetEvents();

            lblCoins.Text = Constants.EarnedCoins.ToString();
        }

        /// <summary>
        /// Hardware back does the same counter and handler cleanup as Back_Clicked.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //Remove unused ad instance before previous screen removals
            if (Constants.AdInstanceCounter >= 10)
                Constants.AdInstanceCounter -= 10;

            DisableEvents();

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Guards SetEvents. Attaching a handler twice would fire it twice, for example crediting a
        /// reward twice.
        /// </summary>
        bool _shouldSetEvents = true;

        private void SetEvents()
        {
            if (_shouldSetEvents)
            {
                _shouldSetEvents = false;
                #region RewardedVideo & Interstitial
                CrossMTAdmob.Current.OnRewardedVideoStarted += Current_OnRewardedVideoStarted;
                CrossMTAdmob.Current.OnRewarded += Current_OnRewarded; //After successfully AdWatch fired

                CrossMTAdmob.Current.OnRewardedVideoAdClosed += Current_OnRewardedVideoAdClosed;
                CrossMTAdmob.Current.OnRewardedVideoAdFailedToLoad += Current_OnRewardedVideoAdFailedToLoad;
                CrossMTAdmob.Current.OnRewardedVideoAdLeftApplication += Current_OnRewardedVideoAdLeftApplication;
                CrossMTAdmob.Current.OnRewardedVideoAdLoaded += Current_OnRewardedVideoAdLoaded;
                CrossMTAdmob.Current.OnRewardedVideoAdOpened += Current_OnRewardedVideoAdOpened;

                CrossMTAdmob.Current.OnRewardedVideoAdCompleted += Current_OnRewardedVideoAdCompleted;

                CrossMTAdmob.Current.OnInterstitialLoaded += Current_OnInterstitialLoaded;
                CrossMTAdmob.Current.OnInterstitialOpened += Current_OnInterstitialOpened;
                CrossMTAdmob.Current.OnInterstitialClosed += Current_OnInterstitialClosed;
                #endregion
            }
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this can run several times.
        /// Setting the flag lets the next SetEvents attach again.
        /// </summary>
        private void DisableEvents()
        {
            _shouldSetEvents = true;

            #region RewardedVideo & Interstitial
            CrossMTAdmob.Current.OnRewardedVideoStarted -= Current_OnRewardedVideoStarted;
            CrossMTAdmob.Current.OnRewarded -= Current_OnRewarded; //After successfully AdWatch fired

            CrossMTAdmob.Current.OnRewardedVideoAdClosed -= Current_OnRewardedVideoAdClosed;
            CrossMTAdmob.Current.OnRewardedVideoAdFailedToLoad -= Current_OnRewardedVideoAdFailedToLoad;
            CrossMTAdmob.Current.OnRewardedVideoAdLeftApplication -= Current_OnRewardedVideoAdLeftApplication;
            CrossMTAdmob.Current.OnRewardedVideoAdLoaded -= Current_OnRewardedVideoAdLoaded;
            CrossMTAdmob.Current.OnRewardedVideoAdOpened -= Current_OnRewardedVideoAdOpened;
            CrossMTAdmob.Current.OnRewardedVideoAdCompleted -= Current_OnRewardedVideoAdCompleted;

            CrossMTAdmob.Current.OnInterstitialLoaded -= Current_OnInterstitialLoaded;
            CrossMTAdmob.Current.OnInterstitialOpened -= Current_OnInterstitialOpened;
            CrossMTAdmob.Current.OnInterstitialClosed -= Current_OnInterstitialClosed;
            #endregion
        }
        #endregion
        #region RewardedVideoEvents & Interstitial
        #region Interstitial
        /// <summary>
        /// Interstitial handlers are attached but do nothing here.
        /// </summary>
        private void Current_OnInterstitialClosed(object sender, EventArgs e)
        {
        }

        private void Current_OnInterstitialOpened(object sender, EventArgs e)
        {
        }

        private void Current_OnInterstitialLoaded(object sender, EventArgs e)
        {
        }

        #endregion

        #region RewardedVideo
        /// <summary>
        /// Rewarded-video opened, loaded and left-application events are attached but take no
        /// action here.
        /// </summary>
        private void Current_OnRewardedVideoAdOpened(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdLoaded(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdLeftApplication(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A failed load detaches the handlers and zeroes the counter, so the next reward is not
        /// reduced.
        /// </summary>
        private void Current_OnRewardedVideoAdFailedToLoad(object sender, MTEventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
        }

        /// <summary>
        /// After closing, the handlers are detached, the counter is zeroed and the next video is
        /// preloaded.
        /// </summary>
        private void Current_OnRewardedVideoAdClosed(object sender, EventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;

            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        /// <summary>
        /// Credits 10 coins minus the counter. For example, 50 coins with a counter of 0 gives 60,
        /// and with a counter of 10 stays 50. It saves the total on master row 1, updates the
        /// label, zeroes the counter and preloads another video.
        /// </summary>
        private void Current_OnRewarded(object sender, MTEventArgs e)
        {
            Constants.EarnedCoins = (Constants.EarnedCoins + 10) - Constants.AdInstanceCounter;

            SQLiteConnection connSql = new SQLiteConnection(dbPath, true);
            var masterRow = connSql.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
            masterRow.Coins = Constants.EarnedCoins;
            connSql.Update(masterRow);
            connSql.Close();

            lblCoins.Text = Constants.EarnedCoins.ToString();

            Constants.AdInstanceCounter = 0;

            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        private void Current_OnRewardedVideoStarted(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdCompleted(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Writes the event name to the console; the other three MyAds handlers below do the same.
        /// </summary>
        private void MyAds_AdVOpened(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVOpened");
        }

        private void MyAds_AdVImpression(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVImpression");
        }

        private void MyAds_AdVClosed(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVClosed");
        }

        private void MyAdsAdsClicked(object sender, EventArgs e)
        {
            Console.WriteLine("MyAdsAdsClicked");
        }
    }
}
