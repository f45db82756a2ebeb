using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.LEDControl
{
    /// <summary>
    /// Composite control: an LEDButton with a Label to its right, most members passing straight
    /// through to the inner LEDButton.
    /// </summary>
    public class LabelLEDButton : UserControl, IDisposable
    {
        #region Private Fields

        private bool isDisposed;

        #endregion
		
        #region Private Fields (UI)

        private IContainer components;
        private LEDButton led;
        private Label label;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelLEDButton"/> class.
        /// </summary>
        public LabelLEDButton()
        {
            // The font is set before InitializeComponent so that Font-mode autoscaling measures
            // against the message box font.
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();

        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="LabelLEDButton"/> is reclaimed by garbage collection.
        /// </summary>
        ~LabelLEDButton()
        {
            // Finalizer path: managed members are not touched here.
            this.Dispose(false);
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Implements the <see cref="System.IDisposable.Dispose()"/> method.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // The finalizer is skipped once the inner button has been disposed explicitly.
            GC.SuppressFinalize(this);
        }

        /// <summary>
		/// Forwards the click event of the inner LEDButton control
		/// </summary>
		public event EventHandler Click
        {
            // Handlers attach to the inner button, so they fire only for clicks on the light
            // itself and not on the caption.
            add { this.led.Click += value; }
            remove { this.led.Click -= value; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the text label.
        /// </summary>
        /// <value>The text.</value>
        public string Title
		{
            get { return this.label.Text; }
            set { this.label.Text = value; }
        }

        /// <summary>
        /// Gets a value indicating whether gets the number of colors <see cref="LEDButton"/>
        /// can iterate through.
        /// </summary>
        /// <value>The color value count.</value>
        public int ColorValueCount
        {
            get { return this.led.ColorValueCount; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public int CurrentColorValue
        {
            get { return this.led.CurrentColorValue; }
            // The inner setter throws ArgumentOutOfRangeException for an index at or beyond the
            // colour count, except 0.
            set { this.led.CurrentColorValue = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the color
        /// unless a call to the <see cref="ClearColorValues"/> method is called.
        /// </summary>
        /// <value>The color default.</value>
        public Color DefaultColor
        {
            get { return this.led.DefaultColor; }
            set { this.led.DefaultColor = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the increment
        /// color value state.
        /// </summary>
        /// <value>The increment color value.</value>
        public bool IncrementColorValue
        {
            get { return this.led.IncrementColorValue; }
            set { this.led.IncrementColorValue = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the read only state.
        /// </summary>
        /// <value><c>true</c> if [read only]; otherwise, <c>false</c>.</value>
        public bool ReadOnly
		{
            get { return this.led.ReadOnly; }
            set { this.led.ReadOnly = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a color value to the <see cref="LEDButton"/> to iterate through
        /// (<see cref="IncrementColorValue"/> must be true for this to occur).
        /// </summary>
        /// <returns>The color value index</returns>
        public int AddColorValue(Color color)
		{
            // Returns the index the new colour takes, which is the count before adding.
            return this.led.AddColorValue(color);
        }

        /// <summary>
        /// Clears the color values.
        /// </summary>
        public void ClearColorValues()
		{
            this.led.ClearColorValues();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release
        /// only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Repeated calls do nothing; the inner button is disposed, then the base Dispose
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
        /// Performs the work of setting the specified bounds of the LEDButton control.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnResize(EventArgs e)
		{
            base.OnResize(e);
            // The light stays square at the control's full height, so width beyond that goes to
            // the caption.
            this.led.Size = new Size(this.Height, this.Height);
            // The caption sits 3 pixels right of the light and is centred vertically; with a
            // height of 25 and a label 13 high it lands at (28, 6).
            this.label.Location = new Point(this.Height + 3, (this.Height - this.label.Height) / 2);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new Label();
            this.led = new LEDButton();
            this.SuspendLayout();

            // label
            this.label.AutoSize = true;
            this.label.Location = new Point(27, 6);
            this.label.Name = "label";
            this.label.Size = new Size(91, 13);
            this.label.TabIndex = 1;
            this.label.Text = "LabelLEDButton1";

            // led
            this.led.CurrentColorValue = 0;
            this.led.DefaultColor = Color.LimeGreen;
            this.led.FlatAppearance.BorderSize = 0;
            this.led.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.led.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.led.FlatStyle = FlatStyle.Flat;
            this.led.IncrementColorValue = true;
            this.led.Location = new Point(0, 0);
            this.led.Name = "led";
            this.led.ReadOnly = false;
            this.led.Size = new Size(24, 24);
            this.led.TabIndex = 0;
            this.led.Text = "ledButton1";
            this.led.UseVisualStyleBackColor = false;
            // LabelLEDButton
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Controls.Add(this.led);
            this.Name = "LabelLEDButton";
            this.Size = new Size(120, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
