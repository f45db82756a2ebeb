using System.Windows.Forms;

namespace Linear.BitSetControl
{
	/// <summary>
	/// The bit button of the bit-set controls: a check box that their designer code shows as a
	/// button.
	/// </summary>
	public class BitCheck : CheckBox
	{
	}
}
