/*
 * Builds a fixed-size About dialog entirely in code. The dialog's title and its version line come
 * from the running assembly's name, and an OK button closes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Linear.ZALVOZA
{
    /// <summary>
    /// The program's name and version, with an OK button.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            // GetExecutingAssembly is the assembly that holds this class, so the name and version
            // shown are this program's own.
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + name.Name;
            Font = SystemFonts.MessageBoxFont;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 90);

            Label label = new Label();
            label.Text = name.Name + "\nVersion " + name.Version;
            label.SetBounds(12, 12, 236, 36);
            Button okButton = new Button();
            okButton.Text = "OK";
            // Setting DialogResult makes a click close a modal dialog with OK, and AcceptButton
            // lets Enter do the same.
            okButton.DialogResult = DialogResult.OK;
            okButton.SetBounds(173, 55, 75, 23);
            AcceptButton = okButton;
            Controls.Add(label);
            Controls.Add(okButton);
        }
    }
}
