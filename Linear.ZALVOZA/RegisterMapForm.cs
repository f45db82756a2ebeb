/*
 * Shows one masked bit-set editor per register in two columns of eight, each with per-bit tooltips
 * from the main form. Write is handled by the main form's own handler. Discard reloads every
 * editor from the main form's data and clears its edit mask, and Enable switches every editor and
 * both buttons together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Linear.BitSetControl;

namespace Linear.ZALVOZA
{
    /// <summary>
    /// The 16 registers as bit-set editors. Edited bits stay marked until Write or Discard.
    /// </summary>
    public class RegisterMapForm : Form
    {
        MainForm mainForm;
        /// <summary>
        /// Indexed by register number, so entry i edits register i; the discard handler casts each
        /// entry back to MaskedBitSetControl.
        /// </summary>
        public IBitControl[] BitsetControls = new IBitControl[MainForm.NRegs];
        public Button discardButton = new Button();
        Button writeButton = new Button();

        public RegisterMapForm(MainForm mainForm)
        {
            this.mainForm = mainForm;
            Text = "Register Map";
            Font = SystemFonts.MessageBoxFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(430, 495);
            for (int reg = 0; reg < MainForm.NRegs; reg++)
            {
                MaskedBitSetControl c = new MaskedBitSetControl();
                // Registers 0 to 7 fill the left column and the rest go on the right: register 9
                // lands at x = 10 + 1*210 = 220, y = 10 + 1*55 = 65.
                c.Location = new Point(10 + (reg / 8) * 210, 10 + (reg % 8) * 55);
                c.Title = mainForm.RegAndBit(reg, 0, 8);
                BitToolTip[] tips = new BitToolTip[8];
                for (int bit = 0; bit < 8; bit++)
                {
                    // Tooltip strings form one flat list with eight per register, so register 2
                    // bit 3 takes entry 2*8+3 = 19.
                    tips[bit] = new BitToolTip(bit, mainForm.ToolTipStrs[reg * 8 + bit]);
                }
                c.BitToolTips = tips;
                BitsetControls[reg] = c;
                Controls.Add(c);
            }
            writeButton.Text = "Write";
            writeButton.SetBounds(250, 460, 80, 25);
            writeButton.Click += mainForm.RegisterMapWrite;
            discardButton.Text = "Discard";
            discardButton.SetBounds(340, 460, 80, 25);
            discardButton.Click += discardButton_Click;
            Controls.Add(writeButton);
            Controls.Add(discardButton);
            // The controls' contents scale with the message box font, so they are scaled to fit it.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
        }

        private void discardButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < BitsetControls.Length; i++)
            {
                MaskedBitSetControl c = (MaskedBitSetControl)BitsetControls[i];
                // Taking the main form's data and a zero mask drops every unwritten edit and
                // unmarks its bits.
                c.Value = mainForm.GetData(i);
                c.Mask = 0;
            }
        }

        public void Enable(bool enable)
        {
            foreach (IBitControl c in BitsetControls)
            {
                c.Enabled = enable;
            }
            writeButton.Enabled = enable;
            discardButton.Enabled = enable;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing by the user only hides the window, so the Register Map button can show it
            // again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // Hiding rather than disposing keeps the editors, with any marked edits, for the
                // next time the form is shown.
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
