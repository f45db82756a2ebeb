/*
 * Shared contract for bit display controls: byte value, title, enabled state, tooltip and per-bit
 * tooltips.
 */
using System;

namespace Linear.BitSetControl
{
	public interface IBitControl
	{
		object			Tag							{ get; set; }
		byte			Value						{ get; set; }
		String			Title						{ get; set; }
		Boolean			Enabled						{ get; set; }
		String			ToolTip						{ get; set; }
		BitToolTip[]	BitToolTips					{ get; set; }
		String			ToString();
	}
}
