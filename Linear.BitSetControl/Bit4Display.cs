/*
 * Displays a four-bit value in one group box as read-only decimal and hexadecimal text and four
 * bit buttons, ordered bit 3 to bit 0 from left to right. Setting Value keeps only the low nibble
 * and refreshes every display in one pass. Title and ToolTip read and write the group box's text
 * and tooltip, and BitToolTips attaches text to single bit buttons. The constructor applies fonts
 * after InitializeComponent, because the designer code sets its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.BitSetControl
{
    public class Bit4Display : System.Windows.Forms.UserControl, IBitControl
	{
		/// <summary>
		/// Stays in 0–15, because the Value setter masks before storing.
		/// </summary>
		private Byte			value;
		private BitToolTip[]	bitToolTips;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private BitCheck bit0Check;
		private BitCheck bit3Check;
		private BitCheck bit2Check;
		private BitCheck bit1Check;
		private System.Windows.Forms.TextBox hexText;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox decText;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolTip toolTip;

		public Bit4Display()
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();

			// Replaces the designer's fonts on labels and bit buttons with the message-box font,
			// and switches the buttons to Standard style, under which their FlatAppearance colours
			// are not used.
			foreach (Control c in this.groupBox1.Controls)
			{
				Label l = c as Label;
				if (l != null) { l.Font = this.Font; continue; }

				BitCheck bc = c as BitCheck;
				if (bc != null) { bc.Font = this.Font; bc.FlatStyle=FlatStyle.Standard; }
			}

			this.hexText.Font = this.Font;
			this.decText.Font = this.Font;
		}

		public Byte Value
		{
			get
			{
				return this.value;
			}

			set
			{
				// Only the low nibble is kept: 0x3A becomes 0x0A, which shows as hex A, decimal
				// 10, and buttons reading 1010 from bit 3 down to bit 0.
				value &= 0x0F;

				this.value = value;

				hexText.Text = value.ToString("X1");
				decText.Text = value.ToString();
				bit0Check.Checked = (value & 0x01) != 0;
				bit1Check.Checked = (value & 0x02) != 0;
				bit2Check.Checked = (value & 0x04) != 0;
				bit3Check.Checked = (value & 0x08) != 0;

				// With AutoCheck off, clicks don't toggle the buttons, so they change only here,
				// and each one shows its own state as a digit.
				bit0Check.Text = bit0Check.Checked? "1" : "0";
				bit1Check.Text = bit1Check.Checked? "1" : "0";
				bit2Check.Text = bit2Check.Checked? "1" : "0";
				bit3Check.Text = bit3Check.Checked? "1" : "0";
			}
		}

		public String Title
		{
			get
			{
				return this.groupBox1.Text;
			}

			set
			{
				this.groupBox1.Text = value;
			}
		}

		public override String ToString()
		{
			return this.groupBox1.Text;
		}

		public String ToolTip
		{
			get
			{
				return this.toolTip.GetToolTip(this.groupBox1);
			}

			set
			{
				this.toolTip.SetToolTip(this.groupBox1, value);
			}
		}

		public BitToolTip[] BitToolTips
		{
			get 
			{ 
				return this.bitToolTips; 
			}

			set 
			{
				// A null array is ignored, and the earlier array and its tooltips stay in place.
				if (value == null)
					return;

				this.bitToolTips = value;
				
				for (int bit=0; bit < bitToolTips.Length; ++bit)
				{
					switch (bitToolTips[bit].Bit)
					{
						case 0: toolTip.SetToolTip(bit0Check, bitToolTips[bit].Text); break;
						case 1: toolTip.SetToolTip(bit1Check, bitToolTips[bit].Text); break;
						case 2: toolTip.SetToolTip(bit2Check, bitToolTips[bit].Text); break;
						case 3: toolTip.SetToolTip(bit3Check, bitToolTips[bit].Text); break;
						// An index outside 0–3 throws after the earlier entries have been applied
						// and after the field already holds the new array.
						default: throw new ApplicationException("Bad bit value in tool tip");
					}
				}
			}
		}

		/// <summary>
		/// Handles MouseEnter of the control and of each bit button, and switches the tooltip off
		/// and on again on every entry.
		/// </summary>
		private void Bit4Display_MouseEnter(object sender, System.EventArgs e)
		{
			toolTip.Active = false;
			toolTip.Active = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.decText = new System.Windows.Forms.TextBox();
			this.bit0Check = new BitCheck();
			this.bit3Check = new BitCheck();
			this.bit2Check = new BitCheck();
			this.bit1Check = new BitCheck();
			this.hexText = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.decText);
			this.groupBox1.Controls.Add(this.bit0Check);
			this.groupBox1.Controls.Add(this.bit3Check);
			this.groupBox1.Controls.Add(this.bit2Check);
			this.groupBox1.Controls.Add(this.bit1Check);
			this.groupBox1.Controls.Add(this.hexText);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(129, 51);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			// 
			// decText
			// 
			this.decText.BackColor = System.Drawing.SystemColors.Window;
			this.decText.Location = new System.Drawing.Point(4, 14);
			this.decText.Name = "decText";
			this.decText.ReadOnly = true;
			this.decText.Size = new System.Drawing.Size(27, 20);
			this.decText.TabIndex = 12;
			this.decText.TabStop = false;
			this.decText.Text = "0";
			// 
			// bit0Check
			// 
			this.bit0Check.Appearance = System.Windows.Forms.Appearance.Button;
			this.bit0Check.AutoCheck = false;
			this.bit0Check.BackColor = System.Drawing.Color.PowderBlue;
			this.bit0Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
			this.bit0Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(245)), ((System.Byte)(185)));
			this.bit0Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.bit0Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.bit0Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bit0Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.bit0Check.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bit0Check.Location = new System.Drawing.Point(109, 13);
			this.bit0Check.Margin = new System.Windows.Forms.Padding(0);
			this.bit0Check.Name = "bit0Check";
			this.bit0Check.Size = new System.Drawing.Size(16, 21);
			this.bit0Check.TabIndex = 1;
			this.bit0Check.TabStop = false;
			this.bit0Check.Tag = "0";
			this.bit0Check.Text = "0";
			this.bit0Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bit0Check.UseVisualStyleBackColor = false;
			this.bit0Check.MouseEnter += new System.EventHandler(this.Bit4Display_MouseEnter);
			// 
			// bit3Check
			// 
			this.bit3Check.Appearance = System.Windows.Forms.Appearance.Button;
			this.bit3Check.AutoCheck = false;
			this.bit3Check.BackColor = System.Drawing.Color.PowderBlue;
			this.bit3Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
			this.bit3Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(245)), ((System.Byte)(185)));
			this.bit3Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.bit3Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.bit3Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bit3Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.bit3Check.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bit3Check.Location = new System.Drawing.Point(64, 13);
			this.bit3Check.Margin = new System.Windows.Forms.Padding(0);
			this.bit3Check.Name = "bit3Check";
			this.bit3Check.Size = new System.Drawing.Size(16, 21);
			this.bit3Check.TabIndex = 4;
			this.bit3Check.TabStop = false;
			this.bit3Check.Tag = "3";
			this.bit3Check.Text = "0";
			this.bit3Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bit3Check.UseVisualStyleBackColor = false;
			this.bit3Check.MouseEnter += new System.EventHandler(this.Bit4Display_MouseEnter);
			// 
			// bit2Check
			// 
			this.bit2Check.Appearance = System.Windows.Forms.Appearance.Button;
			this.bit2Check.AutoCheck = false;
			this.bit2Check.BackColor = System.Drawing.Color.PowderBlue;
			this.bit2Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
			this.bit2Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(245)), ((System.Byte)(185)));
			this.bit2Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.bit2Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.bit2Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bit2Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.bit2Check.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bit2Check.Location = new System.Drawing.Point(79, 13);
			this.bit2Check.Margin = new System.Windows.Forms.Padding(0);
			this.bit2Check.Name = "bit2Check";
			this.bit2Check.Size = new System.Drawing.Size(16, 21);
			this.bit2Check.TabIndex = 3;
			this.bit2Check.TabStop = false;
			this.bit2Check.Tag = "2";
			this.bit2Check.Text = "0";
			this.bit2Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bit2Check.UseVisualStyleBackColor = false;
			this.bit2Check.MouseEnter += new System.EventHandler(this.Bit4Display_MouseEnter);
			// 
			// bit1Check
			// 
			this.bit1Check.Appearance = System.Windows.Forms.Appearance.Button;
			this.bit1Check.AutoCheck = false;
			this.bit1Check.BackColor = System.Drawing.Color.PowderBlue;
			this.bit1Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
			this.bit1Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(245)), ((System.Byte)(185)));
			this.bit1Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.bit1Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.bit1Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bit1Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.bit1Check.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bit1Check.Location = new System.Drawing.Point(94, 13);
			this.bit1Check.Margin = new System.Windows.Forms.Padding(0);
			this.bit1Check.Name = "bit1Check";
			this.bit1Check.Size = new System.Drawing.Size(16, 21);
			this.bit1Check.TabIndex = 2;
			this.bit1Check.TabStop = false;
			this.bit1Check.Tag = "1";
			this.bit1Check.Text = "0";
			this.bit1Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bit1Check.UseVisualStyleBackColor = false;
			this.bit1Check.MouseEnter += new System.EventHandler(this.Bit4Display_MouseEnter);
			// 
			// hexText
			// 
			this.hexText.AcceptsTab = true;
			this.hexText.BackColor = System.Drawing.SystemColors.Window;
			this.hexText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.hexText.Location = new System.Drawing.Point(34, 14);
			this.hexText.MaxLength = 3;
			this.hexText.Name = "hexText";
			this.hexText.ReadOnly = true;
			this.hexText.Size = new System.Drawing.Size(27, 20);
			this.hexText.TabIndex = 0;
			this.hexText.TabStop = false;
			this.hexText.Text = "0";
			this.hexText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(111, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(13, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(81, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "2";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(96, 34);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(66, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "3";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(33, 34);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "Hex";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(2, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "Dec";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// toolTip
			// 
			this.toolTip.ShowAlways = true;
			this.toolTip.UseAnimation = false;
			this.toolTip.UseFading = false;
			// 
			// Bit4Display
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "Bit4Display";
			this.Size = new System.Drawing.Size(129, 51);
			this.MouseEnter += new System.EventHandler(this.Bit4Display_MouseEnter);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Explicit interface members that forward to the inherited Control Tag and Enabled
        /// properties.
        /// </summary>
        object IBitControl.Tag
        {
            get
            {
                return Tag;
            }
            set
            {
                Tag = value;
            }
        }

        bool IBitControl.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }
    }

	/// <summary>
	/// Pairs a bit index with tooltip text, and Bit4Display accepts only indices 0 to 3.
	/// </summary>
	public class BitToolTip
	{
		public String	Text;
		public Int32	Bit;

		public BitToolTip(Int32 bit, String text) 
		{ 
			Text = text; 
			Bit = bit; 
		}
	}
}
