/*
 * Keeps one 4-bit value (0 to 15) in three views that stay in step: the decimal up-down, the hex
 * text box and four toggle buttons, one per bit. The up-down holds the real value, so hex and bit
 * edits are written into it, and its ValueChanged handler then rewrites the other views and raises
 * ValueChanged with the new value, the old value and the source. Each path sets source just before
 * writing the up-down, and the handler resets it to Dec afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Linear.BitSetControl {
  [DefaultEvent("ValueChanged")]
  public partial class BitSet4Control : UserControl, IBitControl {
    #region Private Fields

    /// <summary>
    /// True while handlers rewrite the views, so the bit and hex handlers ignore those changes
    /// instead of writing them back into the up-down.
    /// </summary>
    bool internalChange = false;
    /// <summary>
    /// Hex value parsed in hexText_Validating and applied in hexText_Validated.
    /// </summary>
    byte tmpVal;
    CheckBox[] checkboxes;
    /// <summary>
    /// Reported as the old value in the next ValueChanged event.
    /// </summary>
    byte oldVal;
    private ChangeSource source = ChangeSource.Dec;
    #endregion Private Fields

    #region Event Handlers

    private ValueChangedEventHandler valueChanged;

    #endregion Event Handlers

    #region Public Constructors

    public BitSet4Control() {
      // Do it here so we can see it in the designer.
      this.Font = SystemFonts.MessageBoxFont;

      InitializeComponent();
      checkboxes = new CheckBox[4];
      checkboxes[0] = bit0Check;
      checkboxes[1] = bit1Check;
      checkboxes[2] = bit2Check;
      checkboxes[3] = bit3Check;
      oldVal = (byte)decUpdown.Value;

      foreach (Control c in this.groupBox1.Controls) {
        if (c is Label) {
          ((Label)c).Font = this.Font;
        } else if (c is BitCheck) {
          BitCheck b = (BitCheck)c;
          b.Font = this.Font;
          // Replaces the designer's Flat style on every bit button.
          b.FlatStyle = FlatStyle.Standard;
        }
      }
      this.hexText.Font = this.Font;
      this.decUpdown.Font = this.Font;
    }


    #endregion Public Constructors

    #region Public Events

    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

    public event ValueChangedEventHandler ValueChanged {
      add { valueChanged += value; }
      remove { valueChanged -= value; }
    }
    #endregion Public Events

    #region Public Properties
    public byte Value {
      get {
        return (byte)decUpdown.Value;
      }

      set {
        // Reported as Internal; values above decUpdown.Maximum are refused by NumericUpDown and
        // never reach this control's event. Either way the next user change is reported as Dec.
        source = ChangeSource.Internal;
        try {
          decUpdown.Value = value;
        } finally {
          source = ChangeSource.Dec;
        }
      }
    }

    public string Title {
      get {
        return this.groupBox1.Text;
      }

      set {
        this.groupBox1.Text = value;
      }
    }

    public override string ToString() {
      return this.groupBox1.Text;
    }

    public bool ReadOnly {
      get { return hexText.ReadOnly; }
      set {
        this.hexText.ReadOnly = this.decUpdown.ReadOnly = value;
        hexText.BackColor = decUpdown.BackColor = SystemColors.Window;
        foreach (CheckBox b in checkboxes) {
          // With AutoCheck off, clicks no longer toggle the bits.
          b.AutoCheck = !value;
        }
      }
    }

    protected void OnValueChanged(ValueChangedEventArgs e) {
      if (valueChanged != null) {
        valueChanged(this, e);
      }
    }

    #endregion Public Properties

    #region Private Methods

    private void bitCheck_CheckedChanged(object sender, EventArgs e) {
      BitCheck b = sender as BitCheck;
      b.Text = b.Checked ? "1" : "0";
      if (internalChange) {
        return;
      }
      // Tag holds the bit index. For example, with value 9 (1001), checking bit 2 gives mask 4 and
      // new value 13.
      int bit = int.Parse((string)b.Tag);
      byte mask = (byte)(1 << bit);
      byte newVal = (byte)this.decUpdown.Value;
      if (b.Checked) {
        newVal = (byte)(newVal | mask);
      } else {
        newVal = (byte)(newVal & (~mask));
      }
      source = ChangeSource.Bin;
      decUpdown.Value = newVal;
    }


    private void hexText_Validated(object sender, EventArgs e) {
      if (internalChange) {
        return;
      }

      if (tmpVal != (byte)decUpdown.Value) {
        source = ChangeSource.Hex;
        decUpdown.Value = tmpVal;
      }
    }

    private void hexText_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      if (internalChange) {
        return;
      }
      try {
        // "F" parses to 15. "1A" parses to 26, above the maximum of 15. Bad hex digits throw, so
        // every failure cancels the focus change and restores the current value's text.
        tmpVal = Convert.ToByte(hexText.Text, 16);
        if (tmpVal > decUpdown.Maximum) {
          throw new OverflowException();
        }
      } catch (Exception) {
        e.Cancel = true;

        internalChange = true;
        hexText.Text = ((byte)decUpdown.Value).ToString("X1");
        internalChange = false;
      }
    }

    private void valueText_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        // Enter runs validation at once, so the typed hex value is applied without leaving the
        // box.
        this.Validate();
      }
    }

    private void decUpdown_ValueChanged(object sender, EventArgs e) {
      internalChange = true;
      // Clamps the value to 0..15 so it fits one hex digit and four bits.
      byte newVal = (byte)Math.Min(15, Math.Max(0, decUpdown.Value));
      hexText.Text = newVal.ToString("X1");

      for (int i = 0; i < checkboxes.Length; ++i) {
        // The shift binds before the &, so each button tests its own bit. For example, 9 checks
        // bits 0 and 3.
        checkboxes[i].Checked = (newVal & 1 << i) != 0;
      }
      internalChange = false;

      OnValueChanged(new ValueChangedEventArgs(newVal, oldVal, source));
      // Later edits made directly in the up-down are then reported as Dec.
      source = ChangeSource.Dec;
      oldVal = newVal;
    }
    BitToolTip[] bitToolTips;

    public string ToolTip {
      get {
        return toolTip.GetToolTip(groupBox1);
      }
      set {
        toolTip.SetToolTip(groupBox1, value);
      }
    }

    public BitToolTip[] BitToolTips {
      get { return bitToolTips; }
      set {
        if (value == null) {
          return;
        }
        bitToolTips = value;
        foreach (BitToolTip t in bitToolTips) {
          // Bit indexes must be 0..3. The array is already stored, and earlier tips are set, when
          // a bad entry throws.
          if (t.Bit < 0 || t.Bit >= checkboxes.Length) {
            throw new ApplicationException("Bad bit value in tool tip");
          }
          toolTip.SetToolTip(checkboxes[t.Bit], t.Text);
        }
      }
    }

    private void BitSet4Control_MouseEnter(object sender, EventArgs e) {
      this.toolTip.Active = false;
      this.toolTip.Active = true;
    }
    #endregion Private Methods

    #region IBitControl Members

    /// <summary>
    /// Explicit interface members forward to the control's own Tag and Enabled.
    /// </summary>
    object IBitControl.Tag {
      get { return this.Tag; }
      set { this.Tag = value; }
    }


    bool IBitControl.Enabled {
      get { return this.Enabled; }
      set { this.Enabled = value; }
    }

    #endregion
  }
}
