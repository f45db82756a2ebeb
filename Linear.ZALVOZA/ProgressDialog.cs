using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// A small window with a progress bar that its owner fills while a search runs.
    /// </summary>
    public class ProgressDialog : Form
    {
        public ProgressBar progressBar = new ProgressBar();

        public ProgressDialog()
        {
            Text = "Searching...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 40);
            progressBar.SetBounds(10, 10, 280, 20);
            Controls.Add(progressBar);
        }
    }
}
