/*
 * Pairs an LEDToggle with a label in a user control and passes Title, Color, Value and Click
 * through to them. The LED is kept square at the control's height, with the label beside it.
 * Dispose disposes the inner toggle once, guarded by isDisposed, before the base disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.LEDControl
{
    public class LabelLEDToggle : UserControl, IDisposable
    {
        private IContainer components;
        private LEDToggle led;
        private Label label;
        private bool isDisposed;

        private void InitializeComponent()
        {
            this.led = new LEDToggle();
            this.label = new Label();
            this.SuspendLayout();

            // 
            // led
            // 
            this.led.Color = Color.LimeGreen;
            this.led.CurrentColorValue = 0;
            this.led.DefaultColor = Color.LimeGreen;
            this.led.FlatAppearance.BorderSize = 0;
            this.led.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.led.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.led.FlatStyle = FlatStyle.Flat;
            this.led.IncrementColorValue = false;
            this.led.Location = new Point(0, 0);
            this.led.Name = "led";
            this.led.ReadOnly = false;
            this.led.Size = new Size(24, 24);
            this.led.TabIndex = 0;
            this.led.Text = "ledButton1";
            this.led.UseVisualStyleBackColor = false;
            this.led.Value = false;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new Point(27, 6);
            this.label.Name = "label";
            this.label.Size = new Size(93, 13);
            this.label.TabIndex = 1;
            this.label.Text = "LabelLEDToggle1";
            // 
            // LabelLEDToggle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Controls.Add(this.led);
            this.Name = "LabelLEDToggle";
            this.Size = new Size(120, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LabelLEDToggle()
        {
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
        }

        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        ~LabelLEDToggle()
        {
            this.Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated calls do nothing; the inner toggle is disposed, then the base Dispose
            // releases the rest.
            if (this.isDisposed) return;
            if (disposing)
            {
                this.led.Dispose();
            }

            this.isDisposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are attached to the inner toggle, so the sender is the toggle and clicks on the
        /// label do not raise this event.
        /// </summary>
        public event EventHandler Click
        {
            add { this.led.Click += value; }
            remove { this.led.Click -= value; }
        }

        public string Title
        {
            get { return this.label.Text; }
            set { this.label.Text = value; }
        }

        public Color Color
        {
            get { return this.led.Color; }
            set { this.led.Color = value; }
        }

        public bool Value
        {
            get { return this.led.Value; }
            set { this.led.Value = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // With a height of 25 the LED is 25 by 25 and the label starts at x 28. A
            // 13-pixel-high label sits at y (25 - 13) / 2 = 6.
            this.led.Size = new Size(this.Height, this.Height);
            this.label.Location = new Point(this.Height + 3, (this.Height - this.label.Height) / 2);
        }
    }
}
