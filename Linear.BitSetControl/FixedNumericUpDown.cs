/*
 * NumericUpDown whose ReadOnly also disables its spin buttons and arrow-key stepping, so the value
 * cannot change.
 */
using System.Windows.Forms;

namespace Linear.BitSetControl {
  public class FixedNumericUpDown : NumericUpDown {

    protected override void OnCreateControl() {
      base.OnCreateControl();
    }

    public new bool ReadOnly {
      get {
        return base.ReadOnly;
      }
      set {
        base.ReadOnly = value;
        Controls[0].Enabled = !value;
        InterceptArrowKeys = !ReadOnly;
      }
    }
  }
}
