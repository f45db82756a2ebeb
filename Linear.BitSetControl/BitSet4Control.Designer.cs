using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Linear.BitSetControl {
  partial class BitSet4Control : UserControl, IBitControl {
    #region UserControl overrides

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.bit0Check = new Linear.BitSetControl.BitCheck();
      this.bit3Check = new Linear.BitSetControl.BitCheck();
      this.bit2Check = new Linear.BitSetControl.BitCheck();
      this.bit1Check = new Linear.BitSetControl.BitCheck();
      this.hexText = new System.Windows.Forms.TextBox();
      this.decUpdown = new Linear.BitSetControl.FixedNumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.decUpdown)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.bit0Check);
      this.groupBox1.Controls.Add(this.bit3Check);
      this.groupBox1.Controls.Add(this.bit2Check);
      this.groupBox1.Controls.Add(this.bit1Check);
      this.groupBox1.Controls.Add(this.hexText);
      this.groupBox1.Controls.Add(this.decUpdown);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(137, 51);
      this.groupBox1.TabIndex = 12;
      this.groupBox1.TabStop = false;
      // 
      // bit0Check
      // 
      this.bit0Check.Appearance = System.Windows.Forms.Appearance.Button;
      this.bit0Check.BackColor = System.Drawing.Color.PowderBlue;
      this.bit0Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
      this.bit0Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
      this.bit0Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
      this.bit0Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
      this.bit0Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bit0Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.bit0Check.ForeColor = System.Drawing.SystemColors.ControlText;
      this.bit0Check.Location = new System.Drawing.Point(118, 13);
      this.bit0Check.Margin = new System.Windows.Forms.Padding(0);
      this.bit0Check.Name = "bit0Check";
      this.bit0Check.Size = new System.Drawing.Size(16, 21);
      this.bit0Check.TabIndex = 1;
      this.bit0Check.TabStop = false;
      this.bit0Check.Tag = "0";
      this.bit0Check.Text = "0";
      this.bit0Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.bit0Check.UseVisualStyleBackColor = false;
      this.bit0Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
      this.bit0Check.MouseEnter += new System.EventHandler(this.BitSet4Control_MouseEnter);
      // 
      // bit3Check
      // 
      this.bit3Check.Appearance = System.Windows.Forms.Appearance.Button;
      this.bit3Check.BackColor = System.Drawing.Color.PowderBlue;
      this.bit3Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
      this.bit3Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
      this.bit3Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
      this.bit3Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
      this.bit3Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bit3Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.bit3Check.ForeColor = System.Drawing.SystemColors.ControlText;
      this.bit3Check.Location = new System.Drawing.Point(73, 13);
      this.bit3Check.Margin = new System.Windows.Forms.Padding(0);
      this.bit3Check.Name = "bit3Check";
      this.bit3Check.Size = new System.Drawing.Size(16, 21);
      this.bit3Check.TabIndex = 4;
      this.bit3Check.TabStop = false;
      this.bit3Check.Tag = "3";
      this.bit3Check.Text = "0";
      this.bit3Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.bit3Check.UseVisualStyleBackColor = false;
      this.bit3Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
      this.bit3Check.MouseEnter += new System.EventHandler(this.BitSet4Control_MouseEnter);
      // 
      // bit2Check
      // 
      this.bit2Check.Appearance = System.Windows.Forms.Appearance.Button;
      this.bit2Check.BackColor = System.Drawing.Color.PowderBlue;
      this.bit2Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
      this.bit2Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
      this.bit2Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
      this.bit2Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
      this.bit2Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bit2Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.bit2Check.ForeColor = System.Drawing.SystemColors.ControlText;
      this.bit2Check.Location = new System.Drawing.Point(88, 13);
      this.bit2Check.Margin = new System.Windows.Forms.Padding(0);
      this.bit2Check.Name = "bit2Check";
      this.bit2Check.Size = new System.Drawing.Size(16, 21);
      this.bit2Check.TabIndex = 3;
      this.bit2Check.TabStop = false;
      this.bit2Check.Tag = "2";
      this.bit2Check.Text = "0";
      this.bit2Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.bit2Check.UseVisualStyleBackColor = false;
      this.bit2Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
      this.bit2Check.MouseEnter += new System.EventHandler(this.BitSet4Control_MouseEnter);
      // 
      // bit1Check
      // 
      this.bit1Check.Appearance = System.Windows.Forms.Appearance.Button;
      this.bit1Check.BackColor = System.Drawing.Color.PowderBlue;
      this.bit1Check.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
      this.bit1Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(185)))));
      this.bit1Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
      this.bit1Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
      this.bit1Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bit1Check.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.bit1Check.ForeColor = System.Drawing.SystemColors.ControlText;
      this.bit1Check.Location = new System.Drawing.Point(103, 13);
      this.bit1Check.Margin = new System.Windows.Forms.Padding(0);
      this.bit1Check.Name = "bit1Check";
      this.bit1Check.Size = new System.Drawing.Size(16, 21);
      this.bit1Check.TabIndex = 2;
      this.bit1Check.TabStop = false;
      this.bit1Check.Tag = "1";
      this.bit1Check.Text = "0";
      this.bit1Check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.bit1Check.UseVisualStyleBackColor = false;
      this.bit1Check.CheckedChanged += new System.EventHandler(this.bitCheck_CheckedChanged);
      this.bit1Check.MouseEnter += new System.EventHandler(this.BitSet4Control_MouseEnter);
      // 
      // hexText
      // 
      this.hexText.AcceptsTab = true;
      this.hexText.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.hexText.Location = new System.Drawing.Point(49, 14);
      this.hexText.MaxLength = 3;
      this.hexText.Name = "hexText";
      this.hexText.Size = new System.Drawing.Size(23, 20);
      this.hexText.TabIndex = 1;
      this.hexText.Text = "0";
      this.hexText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.hexText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueText_KeyUp);
      this.hexText.Validating += new System.ComponentModel.CancelEventHandler(this.hexText_Validating);
      this.hexText.Validated += new System.EventHandler(this.hexText_Validated);
      // 
      // decUpdown
      // 
      this.decUpdown.Location = new System.Drawing.Point(4, 14);
      this.decUpdown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.decUpdown.Name = "decUpdown";
      this.decUpdown.Size = new System.Drawing.Size(43, 20);
      this.decUpdown.TabIndex = 0;
      this.decUpdown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
      this.decUpdown.ValueChanged += new System.EventHandler(this.decUpdown_ValueChanged);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(45, 34);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(27, 12);
      this.label1.TabIndex = 2;
      this.label1.Text = "Hex";
      this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(14, 34);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(27, 12);
      this.label3.TabIndex = 2;
      this.label3.Text = "Dec";
      this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(119, 34);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(13, 13);
      this.label6.TabIndex = 13;
      this.label6.Text = "0";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(89, 34);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(13, 13);
      this.label4.TabIndex = 14;
      this.label4.Text = "2";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(104, 34);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(13, 13);
      this.label5.TabIndex = 11;
      this.label5.Text = "1";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(74, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(13, 13);
      this.label2.TabIndex = 12;
      this.label2.Text = "3";
      // 
      // toolTip
      // 
      this.toolTip.ShowAlways = true;
      this.toolTip.UseAnimation = false;
      this.toolTip.UseFading = false;
      // 
      // BitSet4Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.MaximumSize = new System.Drawing.Size(137, 51);
      this.MinimumSize = new System.Drawing.Size(137, 51);
      this.Name = "BitSet4Control";
      this.Size = new System.Drawing.Size(137, 51);
      this.MouseEnter += new System.EventHandler(this.BitSet4Control_MouseEnter);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.decUpdown)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    #endregion
    private IContainer components;
    private GroupBox groupBox1;
    private BitCheck bit0Check;
    private BitCheck bit3Check;
    private BitCheck bit2Check;
    private BitCheck bit1Check;
    private TextBox hexText;
    private FixedNumericUpDown decUpdown;
    private Label label1;
    private Label label3;
    private Label label6;
    private Label label4;
    private Label label5;
    private Label label2;
    private ToolTip toolTip;
  }
}
