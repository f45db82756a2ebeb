using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Linear.BitSetControl;
using Linear.LEDControl;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The control libraries, with the controls placed on a form.
	/// </summary>
	public class ControlTests
	{
		[Fact]
		public void BitSetControlReportsHexAndBitEdits()
		{
			BitSetControl c = new BitSetControl();
			List<ValueChangedEventArgs> events = new List<ValueChangedEventArgs>();
			c.ValueChanged += (s, e) => events.Add(e);
			using (Ui.Show(c)) {
				Ui.Type(Ui.Get<TextBox>(c, "hexText"), "A5");
				Ui.Click(Ui.Bit(c, 1));
				Assert.Equal(0xA7, c.Value);
				Assert.Equal(new[] { 0xA5, 0xA7 }, events.ConvertAll(e => (int)e.Value));
				Assert.Equal(new[] { 0x00, 0xA5 }, events.ConvertAll(e => (int)e.OldValue));
				Assert.Equal(new[] { (int)ChangeSource.Hex, (int)ChangeSource.Bin }, events.ConvertAll(e => (int)e.Source));

				c.Value = 0x05;
				c.NBits = 4;
				Assert.False(Ui.Bit(c, 4).Enabled);
				Ui.Type(Ui.Get<TextBox>(c, "hexText"), "1F");
				Assert.Equal(0x05, c.Value);

				c.ReadOnly = true;
				Ui.Click(Ui.Bit(c, 1));
				Assert.Equal(0x05, c.Value);
			}
		}

		[Fact]
		public void MaskedBitSetControlMarksEditedBits()
		{
			MaskedBitSetControl c = new MaskedBitSetControl();
			using (Ui.Show(c)) {
				c.Value = 0x0C;
				Assert.Equal(0, c.Mask);
				Ui.Click(Ui.Bit(c, 0));
				Ui.Click(Ui.Bit(c, 3));
				Assert.Equal(0x09, c.Mask);
				Assert.Equal(0x05, c.Value);

				// new data keeps the edited bits 0 and 3, and takes the others
				c.MaskedValue = 0xF2;
				Assert.Equal(0xF3, c.Value);

				Ui.Type(Ui.Get<TextBox>(c, "hexText"), "33");
				Assert.Equal(0xFF, c.Mask);

				// once the mask is cleared, a set bit looks like an unedited one
				c.Mask = 0;
				Assert.Equal(Color.PowderBlue, Ui.Bit(c, 0).BackColor);
				Assert.Equal(Color.PowderBlue, Ui.Bit(c, 2).BackColor);
			}
		}

		[Fact]
		public void FourBitControlsKeepToFourBits()
		{
			BitSet4Control c = new BitSet4Control();
			Bit4Display d = new Bit4Display();
			ChangeSource source = ChangeSource.Internal;
			c.ValueChanged += (s, e) => { d.Value = e.Value; source = e.Source; };
			using (Ui.Show(c, d)) {
				Ui.Type(Ui.Get<TextBox>(c, "hexText"), "C");
				Assert.Equal(0x0C, d.Value);
				Ui.Type(Ui.Get<TextBox>(c, "hexText"), "1A");
				Assert.Equal(0x0C, c.Value);
				Assert.Equal("C", Ui.Get<TextBox>(c, "hexText").Text);

				// a set that changes nothing, or is refused, leaves the next spin reported as Dec
				c.Value = c.Value;
				Assert.Throws<System.ArgumentOutOfRangeException>(() => c.Value = 16);
				Ui.Get<NumericUpDown>(c, "decUpdown").UpButton();
				Assert.Equal(ChangeSource.Dec, source);

				d.Value = 0x3A;
				Assert.Equal(0x0A, d.Value);
				Assert.Equal("10", Ui.Get<TextBox>(d, "decText").Text);
				Assert.True(Ui.Bit(d, 3).Checked);
			}
		}

		[Fact]
		public void LEDButtonStepsThroughItsColours()
		{
			LEDButton led = new LEDButton();
			led.AddColorValue(Color.Red);
			led.AddColorValue(Color.Yellow);
			led.AddColorValue(Color.Blue);
			LEDButton plain = new LEDButton();
			LabelLEDButton labelled = new LabelLEDButton();
			using (Ui.Show(led, plain, labelled)) {
				Ui.Click(led);
				Assert.Equal(1, led.CurrentColorValue);
				Ui.Click(led);
				Ui.Click(led);
				Assert.Equal(0, led.CurrentColorValue);

				led.IncrementColorValue = false;
				Ui.Click(led);
				Assert.Equal(0, led.CurrentColorValue);

				// a new default colour shows at once on an LED with no colour values
				int paints = 0;
				plain.Paint += (s, e) => paints++;
				Ui.Pump(100);
				paints = 0;
				plain.DefaultColor = Color.Red;
				Ui.Pump(100);
				Assert.NotEqual(0, paints);
			}
			// closing the form disposes its LEDs
			Assert.True(led.IsDisposed);
			Assert.True(labelled.IsDisposed);
		}

		[Fact]
		public void LEDToggleDimsItsColourWhenOff()
		{
			LEDToggle toggle = new LEDToggle();
			LabelLEDToggle labelled = new LabelLEDToggle();
			using (Ui.Show(toggle, labelled)) {
				toggle.Color = Color.Red;
				List<Color> colours = Ui.Get<List<Color>>(toggle, "colorValues");
				Assert.Equal(new[] { Color.FromArgb(153, 102, 102).ToArgb(), Color.Red.ToArgb() }, colours.ConvertAll(c => c.ToArgb()));
				toggle.Value = true;
				Assert.Equal(1, toggle.CurrentColorValue);
				// a click turns it off, and its colour follows
				Ui.Click(toggle);
				Assert.False(toggle.Value);
				Assert.Equal(0, toggle.CurrentColorValue);
			}
			Assert.True(labelled.IsDisposed);

			// converting the same colour twice gives the same colour
			ColorHSL hsl = ColorHSL.FromRGB(Color.Orange);
			Color off = hsl.ToRGB();
			Assert.Equal(off, hsl.ToRGB());
		}
	}
}
