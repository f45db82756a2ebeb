/*
 * Extends BitSetControl with a mask that marks edited bits and colours them. With AutoMask on,
 * each value change widens the mask: a hex or decimal edit marks all eight bits, and a bit edit
 * marks only the bits that flipped. MaskedValue writes a new value into the unmasked bits, while
 * masked bits keep their current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.BitSetControl
{
	public class MaskedBitSetControl : BitSetControl
	{
		private Byte mask;

		/// <summary>
		/// Colours are set only here: an edited (masked) bit is yellow, and an unmasked bit has its
		/// unedited colour whether it is set or not.
		/// </summary>
		public Byte Mask
		{
			get 
			{ 
				return mask; 
			}

			set
			{
				mask = value;

				// Bit i of the mask maps to checkboxes[i].
				for (int i=0; i < 8; ++i)
				{
					if ((mask & (1 << i)) != 0)
					{
						checkboxes[i].BackColor										= Color.FromArgb(255, 231, 16);
						checkboxes[i].FlatAppearance.CheckedBackColor				= Color.FromArgb(255, 231, 16);
						checkboxes[i].FlatAppearance.MouseDownBackColor				= Color.Gray;
						checkboxes[i].FlatAppearance.MouseOverBackColor				= Color.Gold;
					}
					else
					{
						checkboxes[i].BackColor										= Color.PowderBlue;
						if (checkboxes[i].Checked)
						{
							checkboxes[i].FlatAppearance.CheckedBackColor			= Color.FromArgb(200, 245, 185);
							checkboxes[i].FlatAppearance.MouseDownBackColor			= Color.Gray;
							checkboxes[i].FlatAppearance.MouseOverBackColor			= Color.LightGreen;
						}
						else
						{
							checkboxes[i].FlatAppearance.MouseDownBackColor			= Color.Gray;
							checkboxes[i].FlatAppearance.MouseOverBackColor			= Color.LightSkyBlue;
						}
					}
				}

				Invalidate();
			}
		}

		public Boolean AutoMask = true;

		public MaskedBitSetControl()
		{
		}

        protected override void OnValueChanged(ValueChangedEventArgs e) 
        {
            base.OnValueChanged(e);

			// XOR of the old and new values gives the flipped bits, so 0x05 to 0x06 gives 0x03,
			// which is bits 0 and 1.
			byte changedBits = (byte)(e.OldValue ^ e.Value);

			if (AutoMask)
            {
				if (e.Source == ChangeSource.Dec || e.Source == ChangeSource.Hex)
				{
					Mask = 0xff;
				}
				else if (e.Source == ChangeSource.Bin)
				{
					Mask |= changedBits;
				}
            }
        }

		public Byte MaskedValue
		{
			set
			{
				// Masked bits keep Value and unmasked bits take the new value, so Value 1100 with
				// mask 0100 and new value 0011 gives 0111.
				Value = (Byte)((Value | (value & ~mask)) & (value | mask));
			}
		}
	}
}
