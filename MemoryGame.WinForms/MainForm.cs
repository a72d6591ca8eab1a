/*
 * Hosts the game window: a borderless form whose frame is drawn by picture boxes around a card
 * table, with a flat New button that opens a context menu for board size, card style, card set,
 * high scores and sound. Menu handlers store the chosen set, style and sound flag and pass them to
 * the card table and card styles. A change of card set starts a new deal through newGame. When the
 * card table resizes, the form grows to fit it and its frame and recenters on the primary screen.
 * loadSettings reads the settings into these fields, and Dispose writes them back.
 */
namespace MemoryGame {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form {
        private CardTable cardTable;
        private System.Windows.Forms.ContextMenu contextMenuNewGame;
        private System.Windows.Forms.MenuItem menuItemBsml;
        private System.Windows.Forms.MenuItem menuItemBmed;
        private System.Windows.Forms.MenuItem menuItemBlrg;
        private TitleBar titleBar;
        private System.Windows.Forms.Button buttonNew;

        private CardStyles cardStyles;
        private System.Windows.Forms.PictureBox pictureCornerSE;
        private System.Windows.Forms.PictureBox pictureCornerSW;
        private System.Windows.Forms.PictureBox pictureFrameBottom;
        private System.Windows.Forms.PictureBox pictureCornerNE;
        private System.Windows.Forms.PictureBox pictureCornerNW;
        private System.Windows.Forms.PictureBox pictureFrameRight;
        private System.Windows.Forms.PictureBox pictureFrameLeft;
        private System.Windows.Forms.PictureBox pictureFrameTop;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItemSet_Items;
        private System.Windows.Forms.MenuItem menuItemSet_Flowers;
        private System.Windows.Forms.MenuItem menuItemSetScenery;
        private System.Windows.Forms.MenuItem menuItemSound;
        /// <summary>
        /// Picture set name handed to dealCards; replaced by the saved value when a settings file
        /// is read, and written back on disposal.
        /// </summary>
        private string cardSet = "Items";
        /// <summary>
        /// Must be "style1", "style2" or "style3" for loadSettings to reapply a matching style; any
        /// other saved string is kept but leaves the card styles unchanged.
        /// </summary>
        private string cardStyle = "style1";
        /// <summary>
        /// Starts as an empty Size; loadSettings copies the saved board size in, and every deal
        /// passes it to dealCards.
        /// </summary>
        private System.Drawing.Size boardSize;
        private SettingsManager settingsManager;
        private HighScores highScores;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItemScores;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Saved window position; Point.Empty (0,0) means nothing was restored.
        /// </summary>
        private System.Drawing.Point startLocation;

        public MainForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                // Runs before the components are disposed, so the sound check mark and the card
                // table's scores can still be read; closing the window therefore persists the
                // current choices.
                saveSettings();
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            this.cardTable = new CardTable();
            this.titleBar = new TitleBar();
            this.contextMenuNewGame = new System.Windows.Forms.ContextMenu();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItemBsml = new System.Windows.Forms.MenuItem();
            this.menuItemBmed = new System.Windows.Forms.MenuItem();
            this.menuItemBlrg = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItemSet_Items = new System.Windows.Forms.MenuItem();
            this.menuItemSet_Flowers = new System.Windows.Forms.MenuItem();
            this.menuItemSetScenery = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItemScores = new System.Windows.Forms.MenuItem();
            this.menuItemSound = new System.Windows.Forms.MenuItem();
            this.buttonNew = new System.Windows.Forms.Button();
            this.pictureCornerSE = new System.Windows.Forms.PictureBox();
            this.pictureCornerSW = new System.Windows.Forms.PictureBox();
            this.pictureFrameBottom = new System.Windows.Forms.PictureBox();
            this.pictureCornerNE = new System.Windows.Forms.PictureBox();
            this.pictureCornerNW = new System.Windows.Forms.PictureBox();
            this.pictureFrameRight = new System.Windows.Forms.PictureBox();
            this.pictureFrameLeft = new System.Windows.Forms.PictureBox();
            this.pictureFrameTop = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cardTable
            // 
            this.cardTable.BackColor = System.Drawing.Color.LightGray;
            this.cardTable.Location = new System.Drawing.Point(20, 25);
            this.cardTable.Name = "cardTable";
            this.cardTable.Size = new System.Drawing.Size(200, 200);
            this.cardTable.TabIndex = 0;
            this.cardTable.Resize += new System.EventHandler(this.cardTable_Resize);
            // 
            // titleBar
            // 
            this.titleBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new System.Drawing.Size(600, 20);
            this.titleBar.TabIndex = 1;
            // 
            // contextMenuNewGame
            // 
            this.contextMenuNewGame.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem6,
            this.menuItem1,
            this.menuItem5,
            this.menuItem8,
            this.menuItem7,
            this.menuItem11,
            this.menuItemScores,
            this.menuItemSound});
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 0;
            this.menuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemBsml,
            this.menuItemBmed,
            this.menuItemBlrg});
            this.menuItem6.Text = "Board Size";
            // 
            // menuItemBsml
            // 
            this.menuItemBsml.Index = 0;
            this.menuItemBsml.Text = "Small";
            this.menuItemBsml.Click += new System.EventHandler(this.menuItemBsml_Click);
            // 
            // menuItemBmed
            // 
            this.menuItemBmed.Index = 1;
            this.menuItemBmed.Text = "Medium";
            this.menuItemBmed.Click += new System.EventHandler(this.menuItemBmed_Click);
            // 
            // menuItemBlrg
            // 
            this.menuItemBlrg.Index = 2;
            this.menuItemBlrg.Text = "Large";
            this.menuItemBlrg.Click += new System.EventHandler(this.menuItemBlrg_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.Text = "-";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            this.menuItem5.Text = "Card Style";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "Style 1";
            this.menuItem2.Click += new System.EventHandler(this.menuItemStyle1_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 1;
            this.menuItem3.Text = "Style 2";
            this.menuItem3.Click += new System.EventHandler(this.menuItemStyle2_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "Style 3";
            this.menuItem4.Click += new System.EventHandler(this.menuItemStyle3_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 3;
            this.menuItem8.Text = "-";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 4;
            this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSet_Items,
            this.menuItemSet_Flowers,
            this.menuItemSetScenery});
            this.menuItem7.Text = "Card Set";
            // 
            // menuItemSet_Items
            // 
            this.menuItemSet_Items.Index = 0;
            this.menuItemSet_Items.Text = "Items";
            this.menuItemSet_Items.Click += new System.EventHandler(this.menuItemSet_Items_Click);
            // 
            // menuItemSet_Flowers
            // 
            this.menuItemSet_Flowers.Index = 1;
            this.menuItemSet_Flowers.Text = "Flowers";
            this.menuItemSet_Flowers.Click += new System.EventHandler(this.menuItemSet_Flowers_Click);
            // 
            // menuItemSetScenery
            // 
            this.menuItemSetScenery.Index = 2;
            this.menuItemSetScenery.Text = "Scenery";
            this.menuItemSetScenery.Click += new System.EventHandler(this.menuItemSetScenery_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 5;
            this.menuItem11.Text = "-";
            // 
            // menuItemScores
            // 
            this.menuItemScores.Index = 6;
            this.menuItemScores.Text = "High Scores";
            this.menuItemScores.Click += new System.EventHandler(this.menuItemScores_Click);
            // 
            // menuItemSound
            // 
            this.menuItemSound.Checked = true;
            this.menuItemSound.Index = 7;
            this.menuItemSound.Text = "Sound";
            this.menuItemSound.Click += new System.EventHandler(this.menuItemSound_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.Location = new System.Drawing.Point(21, 2);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(56, 16);
            this.buttonNew.TabIndex = 45;
            this.buttonNew.TabStop = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // pictureCornerSE
            // 
            this.pictureCornerSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureCornerSE.BackColor = System.Drawing.Color.Transparent;
            this.pictureCornerSE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureCornerSE.BackgroundImage")));
            this.pictureCornerSE.Location = new System.Drawing.Point(585, 385);
            this.pictureCornerSE.Name = "pictureCornerSE";
            this.pictureCornerSE.Size = new System.Drawing.Size(15, 15);
            this.pictureCornerSE.TabIndex = 44;
            this.pictureCornerSE.TabStop = false;
            // 
            // pictureCornerSW
            // 
            this.pictureCornerSW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureCornerSW.BackColor = System.Drawing.Color.Transparent;
            this.pictureCornerSW.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureCornerSW.BackgroundImage")));
            this.pictureCornerSW.Location = new System.Drawing.Point(0, 385);
            this.pictureCornerSW.Name = "pictureCornerSW";
            this.pictureCornerSW.Size = new System.Drawing.Size(15, 15);
            this.pictureCornerSW.TabIndex = 43;
            this.pictureCornerSW.TabStop = false;
            // 
            // pictureFrameBottom
            // 
            this.pictureFrameBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pictureFrameBottom.BackColor = System.Drawing.Color.Transparent;
            this.pictureFrameBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureFrameBottom.BackgroundImage")));
            this.pictureFrameBottom.Location = new System.Drawing.Point(0, 385);
            this.pictureFrameBottom.Name = "pictureFrameBottom";
            this.pictureFrameBottom.Size = new System.Drawing.Size(600, 15);
            this.pictureFrameBottom.TabIndex = 39;
            this.pictureFrameBottom.TabStop = false;
            // 
            // pictureCornerNE
            // 
            this.pictureCornerNE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureCornerNE.BackColor = System.Drawing.Color.Transparent;
            this.pictureCornerNE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureCornerNE.BackgroundImage")));
            this.pictureCornerNE.Location = new System.Drawing.Point(585, 0);
            this.pictureCornerNE.Name = "pictureCornerNE";
            this.pictureCornerNE.Size = new System.Drawing.Size(15, 20);
            this.pictureCornerNE.TabIndex = 42;
            this.pictureCornerNE.TabStop = false;
            // 
            // pictureCornerNW
            // 
            this.pictureCornerNW.BackColor = System.Drawing.Color.Transparent;
            this.pictureCornerNW.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureCornerNW.BackgroundImage")));
            this.pictureCornerNW.Name = "pictureCornerNW";
            this.pictureCornerNW.Size = new System.Drawing.Size(15, 20);
            this.pictureCornerNW.TabIndex = 41;
            this.pictureCornerNW.TabStop = false;
            // 
            // pictureFrameRight
            // 
            this.pictureFrameRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pictureFrameRight.BackColor = System.Drawing.Color.Transparent;
            this.pictureFrameRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureFrameRight.BackgroundImage")));
            this.pictureFrameRight.Location = new System.Drawing.Point(585, 0);
            this.pictureFrameRight.Name = "pictureFrameRight";
            this.pictureFrameRight.Size = new System.Drawing.Size(15, 400);
            this.pictureFrameRight.TabIndex = 38;
            this.pictureFrameRight.TabStop = false;
            // 
            // pictureFrameLeft
            // 
            this.pictureFrameLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.pictureFrameLeft.BackColor = System.Drawing.Color.Transparent;
            this.pictureFrameLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureFrameLeft.BackgroundImage")));
            this.pictureFrameLeft.Name = "pictureFrameLeft";
            this.pictureFrameLeft.Size = new System.Drawing.Size(15, 400);
            this.pictureFrameLeft.TabIndex = 37;
            this.pictureFrameLeft.TabStop = false;
            // 
            // pictureFrameTop
            // 
            this.pictureFrameTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pictureFrameTop.BackColor = System.Drawing.Color.Transparent;
            this.pictureFrameTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureFrameTop.BackgroundImage")));
            this.pictureFrameTop.Name = "pictureFrameTop";
            this.pictureFrameTop.Size = new System.Drawing.Size(600, 20);
            this.pictureFrameTop.TabIndex = 40;
            this.pictureFrameTop.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(112, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 20);
            this.button1.TabIndex = 46;
            this.button1.Text = "Debug";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button1,
            this.buttonNew,
            this.titleBar,
            this.pictureCornerSE,
            this.pictureCornerSW,
            this.pictureFrameBottom,
            this.pictureCornerNE,
            this.pictureCornerNW,
            this.pictureFrameRight,
            this.pictureFrameLeft,
            this.pictureFrameTop,
            this.cardTable});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory Game";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Closing the form ends Run, and the form's Dispose then saves the settings.
            Application.Run(new MainForm());
        }

        private void MainForm_Load(object sender, System.EventArgs e) {
            // A saved location of exactly (0,0) counts as empty, so it is not reapplied here.
            if (!startLocation.IsEmpty)
            {
                this.Location = startLocation;
            }
        }

        private void loadSettings() {
            settingsManager = new SettingsManager();
            // Fields are overwritten only when a file was actually read; otherwise the defaults
            // above stay in place.
            if (settingsManager.load()) {
                boardSize = settingsManager.settings.boardSize;
                cardSet = settingsManager.settings.cardSet;
                this.Location = settingsManager.settings.location;
                startLocation = settingsManager.settings.location;
                menuItemSound.Checked = settingsManager.settings.soundEnabled;
                cardTable.soundEnabled = menuItemSound.Checked;
                cardTable.highScores = settingsManager.settings.highScores;
                cardStyle = settingsManager.settings.cardStyle;
                if (cardStyle == "style1") {
                    cardStyles.setDefaultStyle1();
                } else if (cardStyle == "style2") {
                    cardStyles.setDefaultStyle2();
                } else if (cardStyle == "style3") {
                    cardStyles.setDefaultStyle3();
                }
            }
        }

        private void saveSettings() {
            // Skipped when settings were never loaded or the folder could not be created, so no
            // save is attempted without a usable path.
            if (settingsManager != null && !settingsManager.disabled) 
            {			
                // Copies the live state back into the Settings object that load created, before it
                // is serialized.
                settingsManager.settings.boardSize = boardSize;
                settingsManager.settings.cardSet = cardSet;
                settingsManager.settings.location = this.Location;
                settingsManager.settings.soundEnabled = menuItemSound.Checked;
                settingsManager.settings.cardStyle = cardStyle;
                settingsManager.settings.highScores = cardTable.highScores;

                settingsManager.save();
            }
        }

        private void newGame() {
            // The background image is suspended only for the length of the deal and resumed
            // straight after.
            cardStyles.suspendBgImage();
            cardTable.dealCards(boardSize, cardSet);
            cardStyles.resumeBgImage();
        }


        private void buttonNew_Click(object sender, System.EventArgs e) {
            // The point is in the button's own coordinates: for the 56-pixel-wide button at Top 2,
            // the menu opens at (57, 2), just past its right edge.
            contextMenuNewGame.Show( (Button)sender, new Point( ((Button)sender).Width + 1, ((Button)sender).Top) );
        }

        private void cardTable_Resize(object sender, System.EventArgs e) {
            // Resize the Form to compensate for the Cardtable resize
            int newFormWidth = CONSTANTS.LEFT_RIGHT_BORDER_WIDTH*2 + cardTable.Width;
            // The form height adds the title bar once, plus the top and bottom borders.
            int newFormHeight = CONSTANTS.TOP_BOTTOM_BORDER_WIDTH*2 + CONSTANTS.TITLE_BAR_HEIGHT + cardTable.Height;

            // Recenters on the primary screen using integer division: for a 1920-pixel screen and
            // a 430-pixel form, Left = 960 - 215 = 745. This also replaces any restored position
            // whenever the table resizes.
            this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - (newFormWidth/2);
            this.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2 - (newFormHeight/2);

            // The new size is applied after the move, using the values computed above rather than
            // the old form size.
            this.Width = newFormWidth;
            this.Height = newFormHeight;
        }

        private void menuItemStyle1_Click(object sender, System.EventArgs e) {
            cardStyles.setDefaultStyle1();
            // A style change restyles the current cards without redealing; only this string is
            // persisted.
            cardStyle = "style1";
        }

        private void menuItemStyle2_Click(object sender, System.EventArgs e) {
            cardStyles.setDefaultStyle2();
            cardStyle = "style2";
        }

        private void menuItemStyle3_Click(object sender, System.EventArgs e) {
            cardStyles.setDefaultStyle3();
            cardStyle = "style3";
        }

        private void menuItemSet_Items_Click(object sender, System.EventArgs e) {
            // Changing the set starts a new game at once, so all cards come from the chosen set.
            cardSet = "Items";
            newGame();
        }

        private void menuItemSetScenery_Click(object sender, System.EventArgs e) {
            cardSet = "Scenery";
            newGame();
        }

        private void menuItemSet_Flowers_Click(object sender, System.EventArgs e) {
            cardSet = "Flowers";
            newGame();
        }

        private void menuItemSound_Click(object sender, System.EventArgs e) {
            // MenuItem does not toggle itself, so the check mark is flipped here and then mirrored
            // to the card table.
            menuItemSound.Checked = !menuItemSound.Checked;
            if (menuItemSound.Checked) {
                cardTable.soundEnabled = true;
            } else {
                cardTable.soundEnabled = false;
            }
        }

        private void menuItemScores_Click(object sender, System.EventArgs e) {
            cardTable.displayTopScoreForm();
        }

        private void button1_Click(object sender, System.EventArgs e) {
            // button1 is created hidden, so this path runs only if the button is made visible.
            cardTable.debugTopScores();
        }
    }
}
