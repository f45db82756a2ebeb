/*
 * Edits one byte through three linked views: a decimal up-down, a hex text box and eight toggle
 * buttons, one per bit. The up-down holds the value. Hex edits and bit toggles write into it, and
 * its ValueChanged handler rewrites the other two views and raises ValueChanged with the new
 * value, the previous value and the view that caused it. While that handler, or the hex rollback,
 * writes to child controls, the internalChange flag makes the bit and hex handlers return early,
 * so updates do not bounce back. NBits limits how many low bits can be edited and caps the up-down
 * maximum to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.BitSetControl
{
	[DefaultEvent("ValueChanged")]
	public class BitSetControl : System.Windows.Forms.UserControl, IBitControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox hexText;
		private Linear.BitSetControl.BitCheck bit0Check;
		private Linear.BitSetControl.BitCheck bit1Check;
		private Linear.BitSetControl.BitCheck bit2Check;
		private Linear.BitSetControl.BitCheck bit3Check;
		private Linear.BitSetControl.BitCheck bit4Check;
		private Linear.BitSetControl.BitCheck bit6Check;
		private Linear.BitSetControl.BitCheck bit7Check;
		private Linear.BitSetControl.BitCheck bit5Check;
		private Linear.BitSetControl.FixedNumericUpDown decUpdown;
		private System.Windows.Forms.Label label1;
        private GroupBox groupBox1;
        private Label label3;
        private Label label9;
        private Label label8;
        private Label label2;
        private Label label6;
        private Label label10;
        private Label label4;
        private Label label5;
        private Label label7;
        private System.Windows.Forms.ToolTip toolTip;
		private bool internalChange = false;
		/// <summary>
		/// Hex value parsed in hexText_Validating and applied to the up-down in hexText_Validated.
		/// </summary>
		private byte tmpVal = 0;
		/// <summary>
		/// Index equals bit number. The constructor fills it after InitializeComponent, when the
		/// bit fields exist.
		/// </summary>
		protected CheckBox [] checkboxes = null;
		public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
		public event ValueChangedEventHandler ValueChanged;
		/// <summary>
		/// Value before the latest change, passed to ValueChanged as the previous value.
		/// </summary>
		private byte oldVal;
        BitToolTip[] bitToolTips;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            hexText = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            bit0Check = new BitCheck();
            bit7Check = new BitCheck();
            bit3Check = new BitCheck();
            bit2Check = new BitCheck();
            bit1Check = new BitCheck();
            decUpdown = new FixedNumericUpDown();
            bit6Check = new BitCheck();
            bit5Check = new BitCheck();
            bit4Check = new BitCheck();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(decUpdown)).BeginInit();
            this.SuspendLayout();
            // 
            // hexText
            // 
            hexText.AcceptsTab = true;
            hexText.ImeMode = System.Windows.Forms.ImeMode.Off;
            hexText.Location = new System.Drawing.Point(49, 14);
            hexText.MaxLength = 3;
            hexText.Name = "hexText";
            hexText.Size = new System.Drawing.Size(23, 20);
            hexText.TabIndex = 1;
            hexText.Text = "00";
            hexText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            hexText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueText_KeyUp);
            hexText.Validating += new System.ComponentModel.CancelEventHandler(this.hexText_Validating);
            hexText.Validated += new System.EventHandler(this.hexText_Validated);
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(16, 34);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(27, 12);
            label3.TabIndex = 2;
            label3.Text = "Dec";
            label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(45, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(27, 12);
            label1.TabIndex = 2;
            label1.Text = "Hex";
            label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(bit0Check);
            groupBox1.Controls.Add(bit7Check);
            groupBox1.Controls.Add(bit3Check);
            groupBox1.Controls.Add(bit2Check);
            groupBox1.Controls.Add(bit1Check);
            groupBox1.Controls.Add(hexText);
            groupBox1.Controls.Add(decUpdown);
            groupBox1.Controls.Add(bit6Check);
            groupBox1.Controls.Add(bit5Check);
            groupBox1.Controls.Add(bit4Check);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(200, 50);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(151, 35);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(13, 13);
            label9.TabIndex = 22;
            label9.Text = "2";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(166, 35);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(13, 13);
            label8.TabIndex = 17;
            label8.Text = "1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(136, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(13, 13);
            label2.TabIndex = 19;
            label2.Text = "3";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(121, 35);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(13, 13);
            label6.TabIndex = 21;
            label6.Text = "4";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(181, 35);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(13, 13);
            label10.TabIndex = 20;
            label10.Text = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(91, 35);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(13, 13);
            label4.TabIndex = 23;
            label4.Text = "6";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(106, 35);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(13, 13);
            label5.TabIndex = 16;
            label5.Text = "5";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(76, 35);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(13, 13);
            label7.TabIndex = 18;
            label7.Text = "7";
            // 
            // toolTip
            // 
            toolTip.ShowAlways = true;
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // 
            // bit0Check
            // 
            bit0Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit0Check.BackColor = System.Drawing.Color.PowderBlue;
            bit0Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit0Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit0Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit0Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit0Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit0Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit0Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit0Check.Location = new System.Drawing.Point(180, 13);
            bit0Check.Margin = new System.Windows.Forms.Padding(0);
            bit0Check.Name = "bit0Check";
            bit0Check.Size = new System.Drawing.Size(16, 21);
            bit0Check.TabIndex = 1;
            bit0Check.TabStop = false;
            bit0Check.Tag = "0";
            bit0Check.Text = "0";
            bit0Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit0Check.UseVisualStyleBackColor = false;
            bit0Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit0Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit7Check
            // 
            bit7Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit7Check.BackColor = System.Drawing.Color.PowderBlue;
            bit7Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit7Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit7Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit7Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit7Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit7Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit7Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit7Check.Location = new System.Drawing.Point(75, 13);
            bit7Check.Margin = new System.Windows.Forms.Padding(0);
            bit7Check.Name = "bit7Check";
            bit7Check.Size = new System.Drawing.Size(16, 21);
            bit7Check.TabIndex = 8;
            bit7Check.TabStop = false;
            bit7Check.Tag = "7";
            bit7Check.Text = "0";
            bit7Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit7Check.UseVisualStyleBackColor = false;
            bit7Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit7Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit3Check
            // 
            bit3Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit3Check.BackColor = System.Drawing.Color.PowderBlue;
            bit3Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit3Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit3Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit3Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit3Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit3Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit3Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit3Check.Location = new System.Drawing.Point(135, 13);
            bit3Check.Margin = new System.Windows.Forms.Padding(0);
            bit3Check.Name = "bit3Check";
            bit3Check.Size = new System.Drawing.Size(16, 21);
            bit3Check.TabIndex = 4;
            bit3Check.TabStop = false;
            bit3Check.Tag = "3";
            bit3Check.Text = "0";
            bit3Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit3Check.UseVisualStyleBackColor = false;
            bit3Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit3Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit2Check
            // 
            bit2Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit2Check.BackColor = System.Drawing.Color.PowderBlue;
            bit2Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit2Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit2Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit2Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit2Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit2Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit2Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit2Check.Location = new System.Drawing.Point(150, 13);
            bit2Check.Margin = new System.Windows.Forms.Padding(0);
            bit2Check.Name = "bit2Check";
            bit2Check.Size = new System.Drawing.Size(16, 21);
            bit2Check.TabIndex = 3;
            bit2Check.TabStop = false;
            bit2Check.Tag = "2";
            bit2Check.Text = "0";
            bit2Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit2Check.UseVisualStyleBackColor = false;
            bit2Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit2Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit1Check
            // 
            bit1Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit1Check.BackColor = System.Drawing.Color.PowderBlue;
            bit1Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit1Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit1Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit1Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit1Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit1Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit1Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit1Check.Location = new System.Drawing.Point(165, 13);
            bit1Check.Margin = new System.Windows.Forms.Padding(0);
            bit1Check.Name = "bit1Check";
            bit1Check.Size = new System.Drawing.Size(16, 21);
            bit1Check.TabIndex = 2;
            bit1Check.TabStop = false;
            bit1Check.Tag = "1";
            bit1Check.Text = "0";
            bit1Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit1Check.UseVisualStyleBackColor = false;
            bit1Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit1Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // decUpdown
            // 
            decUpdown.Location = new System.Drawing.Point(4, 14);
            decUpdown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            decUpdown.Name = "decUpdown";
            decUpdown.Size = new System.Drawing.Size(43, 20);
            decUpdown.TabIndex = 0;
            decUpdown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            decUpdown.ValueChanged += new System.EventHandler(this.decUpdown_ValueChanged);
            // 
            // bit6Check
            // 
            bit6Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit6Check.BackColor = System.Drawing.Color.PowderBlue;
            bit6Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit6Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit6Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit6Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit6Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit6Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit6Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit6Check.Location = new System.Drawing.Point(90, 13);
            bit6Check.Margin = new System.Windows.Forms.Padding(0);
            bit6Check.Name = "bit6Check";
            bit6Check.Size = new System.Drawing.Size(16, 21);
            bit6Check.TabIndex = 7;
            bit6Check.TabStop = false;
            bit6Check.Tag = "6";
            bit6Check.Text = "0";
            bit6Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit6Check.UseVisualStyleBackColor = false;
            bit6Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit6Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit5Check
            // 
            bit5Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit5Check.BackColor = System.Drawing.Color.PowderBlue;
            bit5Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit5Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit5Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit5Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit5Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit5Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit5Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit5Check.Location = new System.Drawing.Point(105, 13);
            bit5Check.Margin = new System.Windows.Forms.Padding(0);
            bit5Check.Name = "bit5Check";
            bit5Check.Size = new System.Drawing.Size(16, 21);
            bit5Check.TabIndex = 6;
            bit5Check.TabStop = false;
            bit5Check.Tag = "5";
            bit5Check.Text = "0";
            bit5Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit5Check.UseVisualStyleBackColor = false;
            bit5Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit5Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // bit4Check
            // 
            bit4Check.Appearance = System.Windows.Forms.Appearance.Button;
            bit4Check.BackColor = System.Drawing.Color.PowderBlue;
            bit4Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            bit4Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
            bit4Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            bit4Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            bit4Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bit4Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bit4Check.ForeColor = System.Drawing.SystemColors.ControlText;
            bit4Check.Location = new System.Drawing.Point(120, 13);
            bit4Check.Margin = new System.Windows.Forms.Padding(0);
            bit4Check.Name = "bit4Check";
            bit4Check.Size = new System.Drawing.Size(16, 21);
            bit4Check.TabIndex = 5;
            bit4Check.TabStop = false;
            bit4Check.Tag = "4";
            bit4Check.Text = "0";
            bit4Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bit4Check.UseVisualStyleBackColor = false;
            bit4Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
            bit4Check.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            // 
            // BitSetControl
            // 
            this.Controls.Add(groupBox1);
            this.Name = "BitSetControl";
            this.Size = new System.Drawing.Size(200, 50);
            this.MouseEnter += new System.EventHandler(this.BitSetControl_MouseEnter);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(decUpdown)).EndInit();
            this.ResumeLayout(false);

        }
		/// <summary>
		/// Names the view behind the next up-down change. decUpdown_ValueChanged resets it to Dec
		/// after raising the event, so a direct up-down edit reports Dec.
		/// </summary>
		private ChangeSource source = ChangeSource.Dec;
		private int nBits = 8;
		private Font boldFont, regularFont;
		public BitSetControl()
		{
			this.Font = System.Drawing.SystemFonts.MessageBoxFont;
			
			InitializeComponent();
			checkboxes = new CheckBox[8];

            checkboxes[0] = bit0Check;
            checkboxes[1] = bit1Check;
            checkboxes[2] = bit2Check;
            checkboxes[3] = bit3Check;
            checkboxes[4] = bit4Check;
            checkboxes[5] = bit5Check;
            checkboxes[6] = bit6Check;
            checkboxes[7] = bit7Check;

            // Puts the message-box font on labels and bit buttons, and switches the buttons from
            // the designer's Flat style to Standard.
            foreach (Control c in groupBox1.Controls)
            {
                Label l = c as Label;
                if(l != null)
                {
                    l.Font = this.Font;
                    continue;
                }
                BitCheck b = c as BitCheck;
                if(b!=null)
                {
                    b.Font = this.Font;
                    b.FlatStyle = FlatStyle.Standard;
                }
            }

			hexText.Font = this.Font;
			decUpdown.Font = this.Font;
			oldVal = (byte)decUpdown.Value;
		}

		public byte Value
		{
			get { return (byte)decUpdown.Value; }
			set 
			{
				// Marks the change as Internal so handlers can tell code-driven changes from user
				// edits. The finally block restores Dec even if the up-down rejects a value above
				// its Maximum.
				source = ChangeSource.Internal;
				try
				{
					decUpdown.Value = value; 
				}
				finally
				{
					source = ChangeSource.Dec;
				}
			}
		}
		public string Title
		{
			get { return groupBox1.Text; }
			set { groupBox1.Text = value; }
		}

        public string ToolTip
        {
            get { return toolTip.GetToolTip(groupBox1);}
            set { toolTip.SetToolTip(groupBox1, value); }
        }



        public BitToolTip[] BitToolTips
        {
            get { return bitToolTips; }
            set { 
                // A null array is ignored and the earlier tips stay. On a bad bit number the field
                // is already replaced and earlier entries already applied.
                if (value == null){
                    return;
                }
                bitToolTips = value;
                foreach (BitToolTip tt in bitToolTips)
                {
                    if (tt.Bit < 0 || tt.Bit >= checkboxes.Length)
                    {
                        throw new ApplicationException("Bad bit value in tool tip");
                    }
                    toolTip.SetToolTip(checkboxes[tt.Bit], tt.Text);
                }
            }
        }

		public int NBits
		{
			get { return nBits; }
			set 
			{ 
				// Clamped to 1..8, so 12 becomes 8 and 0 becomes 1.
				nBits = Math.Min(8, Math.Max(1, value));
				if(this.Enabled)
				{
					// using inherited enabled
					for(int i = 0;i < nBits;i++)
						checkboxes[i].Enabled = true;
					for(int i = nBits;i < 8;i++)
						checkboxes[i].Enabled = false;
				}

                // New fonts are built from the current bit font before the old pair is released.
                System.Drawing.Font oldBoldFont = boldFont, oldRegularFont = regularFont;
                boldFont = new Font(checkboxes[0].Font, System.Drawing.FontStyle.Bold);
                regularFont = new Font(checkboxes[0].Font, System.Drawing.FontStyle.Regular);

				for(int i = 0;i < nBits;i++)
					checkboxes[i].Font = boldFont;
				for(int i = nBits;i < 8;i++)
					checkboxes[i].Font = regularFont;
				// the fonts of an earlier set are no longer on any bit
				if (oldBoldFont != null)
				{
					oldBoldFont.Dispose();
					oldRegularFont.Dispose();
				}

				// For nBits = 4 the maximum is (1 << 4) - 1 = 15.
				decUpdown.Maximum = (1 << nBits)-1;
			}
		}

		/// <summary>
		/// Re-applies the NBits pattern: only bits below nBits are enabled.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			// override normal bit behavior
			for(int i = 0;i < nBits;i++)
				checkboxes[i].Enabled = true;
			for(int i = nBits;i < 8;i++)
				checkboxes[i].Enabled = false;
			base.OnEnabledChanged (e);
		}

		public override string ToString()
		{
			return groupBox1.Text;
		}

		public bool ReadOnly
		{
			get
			{
				return hexText.ReadOnly;
			}
			set
			{
				hexText.ReadOnly = value;
				decUpdown.ReadOnly = value;
				// Keeps the window background so read-only boxes do not look grayed. Turning off
				// AutoCheck stops clicks from toggling bits.
				hexText.BackColor = decUpdown.BackColor = SystemColors.Window;
				// could disable (gray) it but not much point
				foreach(CheckBox cb in checkboxes)
					cb.AutoCheck = !value;
			}
		}

		protected virtual void OnValueChanged(ValueChangedEventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(this, e);

		}

		private void bitCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			BitCheck check = sender as BitCheck;
            // Runs before the internalChange check, so the caption follows Checked during
            // code-driven updates too.
            check.Text = check.Checked ? "1" : "0";
			if (internalChange)
				return;

			// Tag holds the bit number. With Tag "3" the mask is 8, so checking it on value 0x05
			// gives 0x0D. Writing the up-down then refreshes every view through
			// decUpdown_ValueChanged.
			int tag = Int32.Parse((string)check.Tag);
			byte bit = (byte)(1 << tag);
			byte currval = (byte)decUpdown.Value;
			if (check.Checked)
				currval |= bit;
			else
				currval &= (byte)~bit;
			source = ChangeSource.Bin;
			decUpdown.Value = currval;
		}

		private void hexText_Validated(object sender, System.EventArgs e)
		{
			if (internalChange)
				return;

			// only if it has changed
			if (tmpVal == (byte)decUpdown.Value)
				return;

			// Runs only when the parsed value differs from the current one. The up-down write then
			// fires decUpdown_ValueChanged, which reports Hex.
			source = ChangeSource.Hex;
			decUpdown.Value = tmpVal;
		}


		private void hexText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (internalChange)
				return;

			try
			{
				// Parses base 16. "FF" gives 255, while "100" overflows and throws. Values above
				// the NBits maximum are also rejected. On any failure, focus stays in the box and
				// the text is reset to the current value.
				tmpVal = Convert.ToByte(hexText.Text, 16);
				if(tmpVal > decUpdown.Maximum)
					throw new ArgumentOutOfRangeException();
			}
			catch (Exception)
			{
				// probs a format error
				e.Cancel = true;
				internalChange = true; // block recursion to here
				hexText.Text = ((byte)decUpdown.Value).ToString("X2");
				internalChange = false;
			}
		}

		private void valueText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter validates the focused control, so a hex entry commits without leaving the box.
			if(e.KeyCode == Keys.Return)
				this.Validate();
		}

		private void decUpdown_ValueChanged(object sender, System.EventArgs e)
		{
			internalChange = true;
			// convert the value to hex if changed
			byte val = (byte)Math.Min(255.0M, Math.Max(0M, decUpdown.Value));
			hexText.Text = val.ToString("X2");

			// down through bits, keep order
			for (int i=0; i<checkboxes.Length; i++)
				checkboxes[i].Checked = ((val & (1<<i)) != 0);

			// The event fires before oldVal is updated, so it carries the previous value.
			this.OnValueChanged(new ValueChangedEventArgs(val, oldVal, source));
			source = ChangeSource.Dec;
			oldVal = val;

			internalChange = false;

		}

		private void BitSetControl_MouseEnter(object sender, System.EventArgs e)
		{
            // Switching Active off and on runs on every mouse entry into the control or a bit
            // button.
            toolTip.Active = false;
            toolTip.Active = true;
		}



        #region IBitControl Implementation
        /// <summary>
        /// Explicit members forward to the control's own Tag and Enabled.
        /// </summary>
        object IBitControl.Tag { get {return this.Tag; } set { this.Tag = value; } }
        bool IBitControl.Enabled { get { return this.Enabled; } set { this.Enabled = value; } }
        #endregion
    }
}
