/*
 * Turns a row of picture boxes into a working title bar for the parent form. A press on the
 * background strips or the title image records a grab point and sets a flag. Mouse moves then
 * reposition the parent form, and release clears the flag. The three small boxes act as buttons
 * through shared handlers, which overlay a black border on hover and a white one while the left
 * button is down, and clear it on leave or release. Clicks minimize or dispose the parent form, or
 * open the help or about window.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace MemoryGame
{
	/// <summary>
	/// Summary description for TitleBar.
	/// </summary>
	public class TitleBar : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBoxR;
		private System.Windows.Forms.PictureBox pictureBoxL;
		private System.Windows.Forms.PictureBox pictureBoxMain;
		private System.Windows.Forms.PictureBox buttonClose;
		private System.Windows.Forms.PictureBox buttonMin;
		private System.Windows.Forms.PictureBox buttonHelp;
		private System.Windows.Forms.ContextMenu helpMenu;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.PictureBox pictureTitle;
		/// <summary>
		/// Grab point measured from the parent's client origin, kept between a press on the bar and
		/// its release.
		/// </summary>
		private Point titleBarStartPosition;
		private bool titleBarSelected = false;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TitleBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TitleBar));
			this.pictureBoxMain = new System.Windows.Forms.PictureBox();
			this.pictureBoxR = new System.Windows.Forms.PictureBox();
			this.pictureBoxL = new System.Windows.Forms.PictureBox();
			this.buttonClose = new System.Windows.Forms.PictureBox();
			this.buttonMin = new System.Windows.Forms.PictureBox();
			this.buttonHelp = new System.Windows.Forms.PictureBox();
			this.helpMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.pictureTitle = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBoxMain
			// 
			this.pictureBoxMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxMain.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxMain.BackgroundImage")));
			this.pictureBoxMain.Location = new System.Drawing.Point(15, 0);
			this.pictureBoxMain.Name = "pictureBoxMain";
			this.pictureBoxMain.Size = new System.Drawing.Size(396, 21);
			this.pictureBoxMain.TabIndex = 6;
			this.pictureBoxMain.TabStop = false;
			this.pictureBoxMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
			this.pictureBoxMain.DoubleClick += new System.EventHandler(this.titleBar_DoubleClick);
			this.pictureBoxMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
			this.pictureBoxMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
			// 
			// pictureBoxR
			// 
			this.pictureBoxR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxR.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxR.BackgroundImage")));
			this.pictureBoxR.Location = new System.Drawing.Point(401, 0);
			this.pictureBoxR.Name = "pictureBoxR";
			this.pictureBoxR.Size = new System.Drawing.Size(15, 20);
			this.pictureBoxR.TabIndex = 7;
			this.pictureBoxR.TabStop = false;
			this.pictureBoxR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
			this.pictureBoxR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
			this.pictureBoxR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
			// 
			// pictureBoxL
			// 
			this.pictureBoxL.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxL.BackgroundImage")));
			this.pictureBoxL.Name = "pictureBoxL";
			this.pictureBoxL.Size = new System.Drawing.Size(15, 21);
			this.pictureBoxL.TabIndex = 8;
			this.pictureBoxL.TabStop = false;
			this.pictureBoxL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
			this.pictureBoxL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
			this.pictureBoxL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonClose.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonClose.BackgroundImage")));
			this.buttonClose.Location = new System.Drawing.Point(383, 2);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(16, 16);
			this.buttonClose.TabIndex = 11;
			this.buttonClose.TabStop = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			this.buttonClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			// 
			// buttonMin
			// 
			this.buttonMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonMin.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonMin.BackgroundImage")));
			this.buttonMin.Location = new System.Drawing.Point(365, 2);
			this.buttonMin.Name = "buttonMin";
			this.buttonMin.Size = new System.Drawing.Size(16, 16);
			this.buttonMin.TabIndex = 10;
			this.buttonMin.TabStop = false;
			this.buttonMin.Click += new System.EventHandler(this.buttonMin_Click);
			this.buttonMin.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			this.buttonMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
			this.buttonMin.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonHelp.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonHelp.BackgroundImage")));
			this.buttonHelp.Location = new System.Drawing.Point(347, 2);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(16, 16);
			this.buttonHelp.TabIndex = 9;
			this.buttonHelp.TabStop = false;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.buttonHelp.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			this.buttonHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
			this.buttonHelp.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			// 
			// helpMenu
			// 
			this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemHelp,
																					 this.menuItemAbout});
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 0;
			this.menuItemHelp.Text = "Help";
			this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 1;
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// pictureTitle
			// 
			this.pictureTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureTitle.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureTitle.Image")));
			this.pictureTitle.Location = new System.Drawing.Point(135, 2);
			this.pictureTitle.Name = "pictureTitle";
			this.pictureTitle.Size = new System.Drawing.Size(147, 16);
			this.pictureTitle.TabIndex = 12;
			this.pictureTitle.TabStop = false;
			this.pictureTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
			this.pictureTitle.DoubleClick += new System.EventHandler(this.titleBar_DoubleClick);
			this.pictureTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
			this.pictureTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
			// 
			// TitleBar
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pictureTitle,
																		  this.pictureBoxL,
																		  this.buttonClose,
																		  this.buttonHelp,
																		  this.buttonMin,
																		  this.pictureBoxR,
																		  this.pictureBoxMain});
			this.Name = "TitleBar";
			this.Size = new System.Drawing.Size(416, 20);
			this.ResumeLayout(false);

		}
		#endregion

		// overButton (picBox : PictureBox) : void
		// 
		// This method will draw a border around the button when it
		// is moused over since there are no default borders on these UserControls
		//
		private void overButton(PictureBox picBox)
		{
			// The border is drawn on a copy that becomes Image, which paints over BackgroundImage,
			// so the original background is never altered.
			Image img1 = new Bitmap(picBox.BackgroundImage);
			Graphics g1 = Graphics.FromImage(img1);
			Pen blackPen = new Pen(Color.Black, 1);
			// With a 1-pixel pen, a 15 by 15 rectangle covers pixels 0 through 15, the outer edge
			// of the 16 by 16 button.
			g1.DrawRectangle(blackPen, 0, 0, 15, 15);
			g1.Dispose();
			blackPen.Dispose();
			if (picBox.Image != null)
				picBox.Image.Dispose();
			picBox.Image = img1;

		}
		
		// selectingButton(picBox : PictureBox) : void
		// 
		// This method will draw a white border around the button when it
		// is moused over and is in the 'selected' mode
		//
		private void selectingButton(PictureBox picBox)
		{
			Image img2 = new Bitmap(picBox.BackgroundImage);
			Graphics g2 = Graphics.FromImage(img2);
			Pen whitePen = new Pen(Color.White, 1);
			g2.DrawRectangle(whitePen, 0, 0, 15, 15);
			g2.Dispose();
			whitePen.Dispose();
			if (picBox.Image != null)
				picBox.Image.Dispose();
			picBox.Image = img2;
		}

		// setNormalButton(picBox : PictureBox) : void
		// 
		// This method will reset the button to its original state
		//
		private void setNormalButton(PictureBox picBox)
		{
			// With Image cleared, only the untouched BackgroundImage shows, which removes any
			// border.
			if (picBox.Image != null)
				picBox.Image.Dispose();
			picBox.Image = null;
		}

		private void toggleMaximize()
		{
		}

		//**********************
		// Button Event Handlers
		//**********************

		// titleBar_MouseDown
		//
		// Call appropriate handler on mouse down
		//
		private void titleBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			titleBarSelected = true;
			// The offsets of the control, the bar and the mouse are summed. For example, the bar
			// at 0, pictureTitle at 135 and a click at e.X 10 give 145.
			titleBarStartPosition.X = (this.Left + ((Control)sender).Left) + e.X;
			titleBarStartPosition.Y = (this.Top + ((Control)sender).Top) + e.Y;
		}

		// titleBar_MouseMove
		//
		// Call appropriate handler on mouse move
		//
		private void titleBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Moves are ignored unless a press on the bar started a drag.
			if (titleBarSelected)
			{
				int x = Cursor.Position.X - titleBarStartPosition.X;
				int y = Cursor.Position.Y - titleBarStartPosition.Y;
				// The form is placed so the grab point stays under the cursor. For example, with a
				// cursor at screen X 600 and a start of 145, the form moves to 455.
				this.ParentForm.Location = new Point(x, y);
			}
		}

		// titleBar_MouseUp
		//
		// Call appropriate handler on mouse up
		//
		private void titleBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			titleBarSelected = false;
		}

		private void titleBar_DoubleClick(object sender, System.EventArgs e)
		{
		}

		// button_MouseDown
		//
		// Call appropriate handler on mouse down
		//
		private void button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button shows the pressed border, so a right press keeps the hover
			// border.
			if (e.Button == MouseButtons.Left)
			{
				selectingButton((PictureBox)sender);
			}
		}

		// button_MouseMove
		//
		// Call appropriate handler on mouse move
		//
		private void button_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// While a button is held, the box keeps getting moves after the cursor leaves it, so
			// coordinates can fall outside its 16 by 16 area. For example, e.X 16 fails Contains
			// and clears the border.
			Rectangle r1 = new Rectangle(0, 0, 16, 16);
			if(r1.Contains(e.X, e.Y))
			{
				if (e.Button == MouseButtons.Left)
				{
					selectingButton((PictureBox)sender);
				}
				else
				{
					overButton((PictureBox)sender);
				}
				
			}
			else
			{
				setNormalButton((PictureBox)sender);
			}

		}

		// button_MouseUp
		//
		// Call appropriate handler on mouse up
		//
		private void button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
				// The border is cleared on every release, even over the button. The next move
				// redraws the hover border.
				setNormalButton((PictureBox)sender);
		}

		// button_MouseEnter
		//
		// Call appropriate handler on mouse enter
		//
		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			
			overButton((PictureBox)sender);
		}

		// button_MouseLeave
		//
		// Call appropriate handler on mouse leave
		//
		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			setNormalButton((PictureBox)sender);
		}

		// buttonHelp_Click
		//
		// Call appropriate handler when button clicked
		//
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// The offset is relative to buttonHelp, so the menu opens at its top edge just past
			// its 16-pixel width.
			helpMenu.Show(buttonHelp, new Point(16, 0));
		}

		// buttonMin_Click
		//
		// Call appropriate handler when button clicked
		//
		private void buttonMin_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.WindowState = FormWindowState.Minimized;
		}

		// buttonMax_Click
		//
		// Call appropriate handler when button clicked
		//
		private void buttonMax_Click(object sender, System.EventArgs e)
		{
			toggleMaximize();
		}

		// buttonClose_Click
		//
		// Call appropriate handler when button clicked
		//
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.Dispose();
		}

		// menuItemAbout_Click
		//
		// Call appropriate handler when menu item clicked
		//
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			AboutBox aboutBox = new AboutBox();
			aboutBox.StartPosition = FormStartPosition.CenterParent;
			// The dialog is modal and owned by this control's form, which CenterParent centers it
			// on.
			aboutBox.ShowDialog(this);
			aboutBox.Dispose();
		}

		// menuItemHelp_Click
		//
		// Call appropriate handler when menu item clicked
		//
		private void menuItemHelp_Click(object sender, System.EventArgs e)
		{
			HelpBox helpBox = new HelpBox();
			helpBox.StartPosition = FormStartPosition.CenterScreen;
			helpBox.Size = new Size(480, 460);
			// Show is not modal, so the game stays usable, and each click opens another help
			// window.
			helpBox.Show();
		}

	}
}
