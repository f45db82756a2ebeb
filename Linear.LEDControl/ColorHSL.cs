using System;
using System.Drawing;

namespace Linear.LEDControl
{
    /// <summary>
    /// Colour in hue, saturation and lightness, with each part scaled to the 0..1 range.
    /// </summary>
    public class ColorHSL
    {
        #region Public Fields

        /// <summary>
        /// Alpha from 0 to 1, taken from the 0..255 byte.
        /// </summary>
        public double A;
        public double H;
        public double S;
        public double L;
        #endregion

        #region Public Static Methods
        /// <summary>
        /// Hue is divided by 360 so that it falls in 0..1; saturation and brightness come from GDI+
        /// already in 0..1.
        /// </summary>
        public static ColorHSL FromRGB(Color rgbColor)
		{
            ColorHSL retval = new ColorHSL();

            retval.A = rgbColor.A / 255.0d;
            retval.H = rgbColor.GetHue() / 360.0d;
            retval.S = rgbColor.GetSaturation();
            retval.L = rgbColor.GetBrightness();

            return retval;
        }

        #endregion

        #region Public Methods

        public Color ToRGB()
		{
            // create some temps
            double r = this.L;
            double g = this.L;
            double b = this.L;
            // This is the upper channel value: L*(1+S) when L is at most 0.5, otherwise L+S-L*S.
            // For L=0.5 and S=1 it gives 1.
            double temp2 = (this.L <= 0.5) ? this.L * (1.0 + this.S) : this.L + this.S - (this.L * this.S);

            // if we have some saturation...
            if (temp2 > 0)
			{
                // do some stuff with it
                var temp1 = this.L + this.L - temp2;
                // The result is (temp2-temp1)/temp2, which makes temp3 equal to
                // (temp2-temp1)*frac, the step from the low value to the high one.
                var tempd = (temp2 - temp1) / temp2;
                // The hue is scaled by 6 in a local, so H is left as it was and a second call on
                // the same instance gives the same colour.
                var hue6 = this.H * 6.0d;
                var sextant = (int) hue6;
                var frac = hue6 - sextant;
                var temp3 = temp2 * tempd * frac;
                var t2 = temp1 + temp3;
                var t3 = temp2 - temp3;

                // Each case sets the channels for one sixth of the hue circle. For a sextant of 6
                // or more none match, and r, g and b all stay at L (grey).
                switch (sextant)
				{
                    case 0:
                        r = temp2;
                        g = t2;
                        b = temp1;
                        break;

                    case 1:
                        r = t3;
                        g = temp2;
                        b = temp1;
                        break;

                    case 2:
                        r = temp1;
                        g = temp2;
                        b = t2;
                        break;

                    case 3:
                        r = temp1;
                        g = t3;
                        b = temp2;
                        break;

                    case 4:
                        r = t2;
                        g = temp1;
                        b = temp2;
                        break;

                    case 5:
                        r = temp2;
                        g = temp1;
                        b = t3;
                        break;
                }
            }

            // Values are rounded, so 254.999 becomes 255 and not 254.
            var a = (byte) Math.Round(this.A * 255.0d);
            r *= 255.0d;
            g *= 255.0d;
            b *= 255.0d;

            // convert the RGB values to a color object to return
            return Color.FromArgb(a, (byte) Math.Round(r), (byte) Math.Round(g), (byte) Math.Round(b));
        }
        #endregion
    }
}
