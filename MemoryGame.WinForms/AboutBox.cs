/*
 * The About window of the title bar's help menu: the game's name and version, closed with OK.
 */
namespace MemoryGame {
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class AboutBox : System.Windows.Forms.Form {
        public AboutBox() {
            Label labelName = new Label();
            labelName.Text = "Memory Game";
            labelName.Font = new Font("Arial", 12F, FontStyle.Bold);
            labelName.SetBounds(15, 15, 250, 25);
            Label labelVersion = new Label();
            // The version comes from the running assembly's metadata each time the box is built,
            // so it follows the assembly version without editing this text.
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            labelVersion.SetBounds(15, 45, 250, 20);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            // DialogResult.OK lets the button close the box when it is shown modally, and as
            // AcceptButton it is also pressed by Enter.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(190, 75, 75, 25);
            this.Controls.AddRange(new Control[] { labelName, labelVersion, buttonOK });
            this.AcceptButton = buttonOK;
            this.Text = "About Memory Game";
            // The dialog is fixed in size with no minimize, maximize or taskbar entry, and 280 by
            // 110 holds the OK button, which ends at 265, 100.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(280, 110);
        }
    }
}
