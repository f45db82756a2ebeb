using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Linear.LEDControl
{
    /// <summary>
    /// A round LED drawn over a flat Button. It steps through colorValues on each click, or shows
    /// defaultColor when that list is empty.
    /// </summary>
    public class LEDButton : Button
    {
        #region Private Fields

        private Brush bezelBrush;
        private Rectangle bezelRect;
        private readonly List<Color> colorValues = new List<Color>();
        private int currentColorValue;
        private Color defaultColor = Color.LimeGreen;
        private bool hover;
        private Color hoverColor;
        private Color inactiveColor;
        private bool isDisposed;
        private Color normalColor;
        private Color pushedColor;
        private bool readOnly;
        private Pen ringPen;
        private RectangleF ringRect;
        private Brush shineBrush;
        private RectangleF shineRect;
        private ButtonState state;
        private int width;
        private int height;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LEDButton"/> class.
        /// </summary>
        public LEDButton()
        {
            // The state colours must be filled in before the first paint, so this runs ahead of
            // InitializeComponent.
            this.calcColors(this.defaultColor);
            this.InitializeComponent();
            this.IncrementColorValue = true;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="LEDButton"/> is reclaimed by garbage collection.
        /// </summary>
        ~LEDButton()
        {
            this.Dispose(false);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether gets the <see cref="LEDButton"/>
        /// can iterate through.
        /// </summary>
        /// <value>The color value count.</value>
        public int ColorValueCount
        {
            get { return this.colorValues == null ? 0 : this.colorValues.Count; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public int CurrentColorValue
        {
            get { return this.currentColorValue; }
            set
			{
                // An index is accepted only within the list. Setting 0 on an empty list is
                // silently ignored, so designer code that sets 0 does not throw.
                if (value < this.colorValues.Count)
				{
                    this.currentColorValue = value;
                    this.calcColors(this.colorValues[value]);
                    this.Invalidate();
                    return;
                }

                if (value == 0) return;
                throw new ArgumentOutOfRangeException("Color value (index) greater than number of color values");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the color
        /// unless a call to the <see cref="ClearColorValues"/> method is called.
        /// </summary>
        /// <value>The color of the default.</value>
        public virtual Color DefaultColor
        {
            get { return this.defaultColor; }
            set
			{
                this.defaultColor = value;

                // The default only shows while no colour values exist; otherwise it is just
                // stored.
                if (this.colorValues == null || this.colorValues.Count == 0)
				{
                    this.calcColors(this.defaultColor);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the increment color value
        /// state.
        /// </summary>
        /// <value>The state of the increment color value .</value>
        public bool IncrementColorValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the read only state.
        /// </summary>
        /// <value><c>true</c> if [read only]; otherwise, <c>false</c>.</value>
        public bool ReadOnly
		{
            get { return this.readOnly; }
            set
			{
                this.readOnly = value;
                // Any pushed or hover look left over is reset, because mouse handling stops while
                // the button is read-only.
                this.state = ButtonState.Normal;
                this.hover = false;
                this.Invalidate();
            }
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
            var retval = this.colorValues.Count;
            this.colorValues.Add(color);
            // The colour at the current index shows as soon as it exists.
            if (retval == this.currentColorValue) this.CurrentColorValue = retval;
            return retval;
        }

        /// <summary>
        /// Clears the color values.
        /// </summary>
        public void ClearColorValues()
		{
            this.colorValues.Clear();
            // With the list emptied, the light goes back to the default colour. currentColorValue
            // is left as it was.
            this.calcColors(this.defaultColor);
            this.Invalidate();
        }

        /// <summary>
        /// Implements the <see cref="System.IDisposable.Dispose()"/> method.
        /// </summary>
        public new void Dispose()
        {
            // Hides Component.Dispose, so callers holding a Button or IDisposable reference go
            // straight to the virtual Dispose(bool).
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Calculates the colors.
        /// </summary>
        /// <param name="color">The color.</param>
        protected void calcColors(Color color)
		{
            this.normalColor = color;
            // Hover lightens each channel to 3/4 of its value plus 64. For LimeGreen (50,205,50)
            // that gives (101,217,101); the largest result is 255.
            this.hoverColor = Color.FromArgb(255, (3 * this.normalColor.R / 4) + 64, (3 * this.normalColor.G / 4) + 64, (3 * this.normalColor.B / 4) + 64);
            this.inactiveColor = Color.Gray;
            // Pushed uses the same mix with 48 added, so it is a little darker than hover.
            this.pushedColor = Color.FromArgb(255, (3 * this.normalColor.R / 4) + 48, (3 * this.normalColor.G / 4) + 48, (3 * this.normalColor.B / 4) + 48);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release
        /// only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
		{
            // The GDI+ objects are released only on explicit disposal; the base Dispose releases
            // the window.
            if (this.isDisposed) return;
            if (disposing)
			{
                if (this.bezelBrush != null) this.bezelBrush.Dispose();
                if (this.ringPen != null) this.ringPen.Dispose();
                if (this.shineBrush != null) this.shineBrush.Dispose();
            }

            this.isDisposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the color of the gradient.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        /// <returns></returns>
        protected virtual Color getGradientColor(bool isEnabled)
		{
            if (!isEnabled)
			{
                return Color.LightGray;
            }

            return Color.White;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseClick"/> event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnMouseClick(MouseEventArgs e)
		{
            // Colours cycle only when there are at least two, wrapping from the last back to index
            // 0.
            if (this.IncrementColorValue && this.colorValues != null && this.colorValues.Count > 1)
			{
                this.CurrentColorValue = (this.currentColorValue + 1) % this.colorValues.Count;
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="mevent">
        /// A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnMouseDown(MouseEventArgs mevent)
		{
            // While read-only, press, hover and release give no visual feedback and the base
            // events are not raised. Click still reaches OnMouseClick.
            if (this.readOnly) return;
            this.state = ButtonState.Pushed;
            this.Invalidate();
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseEnter"/> event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.EventArgs"/> that contains the event data.
        /// </param>
        protected override void OnMouseEnter(EventArgs e)
		{
            if (this.readOnly) return;
            this.hover = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseLeave"/> event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.EventArgs"/> that contains the event data.
        /// </param>
        protected override void OnMouseLeave(EventArgs e)
		{
            if (this.readOnly) return;
            this.hover = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseUp"/> event.
        /// </summary>
        /// <param name="mevent">
        /// A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnMouseUp(MouseEventArgs mevent)
		{
            if (this.readOnly) return;
            this.state = ButtonState.Normal;
            this.Invalidate();
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

            // determine the button state and bezel color
            Color brdColor;
            // The press colour wins over hover and disabled. Any other state value throws.
            switch (this.state)
			{
                case ButtonState.Normal:
                    if (!this.Enabled)
					{
                        brdColor = this.inactiveColor;
                    }
                    else if (this.hover)
					{
                        brdColor = this.hoverColor;
                    }
                    else
					{
                        brdColor = this.normalColor;
                    }
                    break;

                case ButtonState.Pushed:
                    brdColor = this.pushedColor;
                    break;

                default:
                    throw new ArgumentOutOfRangeException("Invalid button state");
            }

            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // create a brush for the ring, disposed after painting
            using (var solidBrush = new SolidBrush(brdColor))
            {
                try
                {
                    // fill in the bezel brush
                    g.FillEllipse(this.bezelBrush, this.bezelRect);

                    // fill the ring
                    g.FillEllipse(solidBrush, this.ringRect);

                    // draw the inner and outer rings
                    g.DrawEllipse(this.ringPen, this.ringRect);

                    using (var bezelPen = new Pen(Color.FromArgb(128, brdColor), 2.0f))
                    {
                        g.DrawEllipse(bezelPen, this.ringRect);
                    }

                    // fill the glare
                    g.FillEllipse(this.shineBrush, this.shineRect);
                }
                catch (Exception ex)
                {
                    // In the designer, paint errors such as brushes not created yet are swallowed
                    // so the design surface still renders.
                    if (!this.DesignMode)
                        throw ex;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sizes the control.
        /// </summary>
        private void sizeControl()
		{
            // Sizes have a floor of 4 pixels so that the rectangles and gradient brushes are never
            // built from a zero size.
            this.width = Math.Max(4, this.Width - 2);
            this.height = Math.Max(4, this.Height - 2);

            this.bezelRect = new Rectangle(1, 1, this.width, this.height);
			
            // The ring is inset by 1/8 on each side to 3/4 of the size; for a 22-pixel area it
            // sits at 3.75 and is 16.5 across.
            this.ringRect = new RectangleF(
				1.0f + (this.width * 0.125f), 
				1.0f + (this.height * 0.125f),
                this.width * 0.75f, 
				this.height * 0.75f);
			
            // The glare is set above and left of centre: a 3/8-sized ellipse starting at 35%
            // across and 27.5% down.
            this.shineRect = new RectangleF(
				1.0f + (this.width * 0.35f), 
				1.0f + (this.height * 0.275f),
                this.width * 0.375f, 
				this.height * 0.375f);

            // The old brushes are released before they are replaced, since this runs on every
            // resize.
            if (this.bezelBrush != null) this.bezelBrush.Dispose();
            if (this.ringPen != null) this.ringPen.Dispose();
            if (this.shineBrush != null) this.shineBrush.Dispose();

            this.bezelBrush = new LinearGradientBrush(this.bezelRect, Color.DimGray, Color.FromArgb(255, 230, 230, 230), -45);
			
            using (var brush = new LinearGradientBrush(this.bezelRect, Color.FromArgb(255, 230, 230, 230), Color.DimGray, -45))
			{
                // The pen keeps its own copy of the brush state, so the temporary gradient brush
                // can be disposed straight away.
                this.ringPen = new Pen(brush, 2.0f);
            }
			
            this.shineBrush = new LinearGradientBrush(this.shineRect, Color.FromArgb(0, 0, 0, 0), Color.FromArgb(160, Color.White), -45);
            this.Invalidate();
        }

        /// <summary>
        /// Initializes the <see cref="LEDButton"/> component.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.FlatStyle = FlatStyle.Flat;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.CreateControl"/> event.
        /// </summary>
        protected override void OnCreateControl()
		{
            base.OnCreateControl();
            // The geometry is built here as well as in OnResize, so the control paints even if no
            // resize comes after creation.
            this.sizeControl();
        }

        /// <summary>
        /// Performs the work of setting the specified bounds of this control.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnResize(EventArgs e)
		{
            base.OnResize(e);
            this.sizeControl();
        }
        #endregion
    }
}
