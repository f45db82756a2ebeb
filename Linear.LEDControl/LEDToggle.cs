/*
 * A two-state LED built on LEDButton. After each colour change its list holds a fifth-saturated
 * copy of the colour at index 0 and the colour itself at index 1. Value chooses which index is
 * shown, and each click flips Value.
 */
using System;
using System.Drawing;

namespace Linear.LEDControl
{
    public class LEDToggle : LEDButton
    {
        private bool val;

        public LEDToggle()
        {
            this.calcToggleColors(this.DefaultColor);
            // Turned off so the base click handler does not also advance the index on top of the
            // flip in OnClick.
            this.IncrementColorValue = false;
        }

        public Color Color
        {
            get { return this.DefaultColor; }
            set { this.calcToggleColors(value); }
        }

        private void calcToggleColors(Color color)
        {
            this.DefaultColor = color;
            // The list is cleared but the current index is not reset. So with Value true the
            // colour shows when index 1 is re-added, which keeps the display matching Value.
            this.ClearColorValues();

            var colorHsl = ColorHSL.FromRGB(color);
            colorHsl.S /= 5.0d;
            this.AddColorValue(colorHsl.ToRGB());
            this.AddColorValue(color);
        }

        protected override Color getGradientColor(bool isEnabled)
        {
            return Color.White;
        }

        public bool Value
        {
            get { return this.val; }
            set
            {
                this.val = value;
                this.CurrentColorValue = this.val ? 1 : 0;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Flipped through Value, so the displayed colour follows.
            this.Value = !this.val;
            base.OnClick(e);
        }
    }
}
