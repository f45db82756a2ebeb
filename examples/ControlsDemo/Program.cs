using System;
using System.Drawing;
using System.Windows.Forms;
using Linear.BitSetControl;
using Linear.LEDControl;

namespace ControlsDemo
{
	/// <summary>
	/// One form with the bit-set editors and the LEDs: the 4-bit editor drives the 4-bit display,
	/// the LED button steps through three colours on each click.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Form form = new Form();
			form.Text = "Linear controls";
			form.Font = SystemFonts.MessageBoxFont;
			form.ClientSize = new Size(440, 200);

			BitSetControl bitSet = new BitSetControl();
			bitSet.Title = "BitSetControl";
			bitSet.Location = new Point(10, 10);
			Bit4Display display = new Bit4Display();
			display.Title = "Bit4Display";
			display.Location = new Point(290, 70);
			BitSet4Control bitSet4 = new BitSet4Control();
			bitSet4.Title = "BitSet4Control";
			bitSet4.Location = new Point(10, 70);
			bitSet4.ValueChanged += delegate(object sender, ValueChangedEventArgs e) { display.Value = e.Value; };

			LEDButton led = new LEDButton();
			led.AddColorValue(Color.Red);
			led.AddColorValue(Color.Yellow);
			led.AddColorValue(Color.LimeGreen);
			led.CurrentColorValue = 0;
			led.SetBounds(10, 140, 32, 32);
			LEDToggle toggle = new LEDToggle();
			toggle.Color = Color.DodgerBlue;
			toggle.SetBounds(60, 140, 32, 32);
			LabelLEDToggle labelToggle = new LabelLEDToggle();
			labelToggle.Title = "LabelLEDToggle";
			labelToggle.Value = true;
			labelToggle.SetBounds(110, 144, 150, 25);

			form.Controls.AddRange(new Control[] { bitSet, bitSet4, display, led, toggle, labelToggle });
			// The controls' contents scale with the message box font, so they are scaled to fit it.
			form.AutoScaleDimensions = new SizeF(6F, 13F);
			form.AutoScaleMode = AutoScaleMode.Font;
			Application.Run(form);
		}
	}
}
