/*
 * Runs a control panel for a 16-register device. Each panel widget is bound by a TagData tag to a
 * register, a starting bit and a field width, and data[] holds the local copy of all registers. On
 * load, the widgets are registered, tooltips are built from their tags and a connection is opened.
 * A 50 ms timer then rereads every register and pushes each field into its widget, while
 * isInternalChange keeps the change handlers from writing those values back. A user edit pauses
 * the timer, packs the widget's value into data[], writes only the registers marked dirty and
 * resumes polling if still connected; any hardware failure drops the connection and disables the
 * tab pages' controls.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using LibUFT;
using Linear;
using Linear.Utils;
using Linear.BitSetControl;

namespace Linear.ZALVOZA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Register count for data, dirtyBits and the register map; writeDirtyRegs and
        /// RegisterMapWrite walk addresses 0 through 15.
        /// </summary>
        public const int NRegs = 16;
        /// <summary>
        /// Must equal the number of addWidget calls in MainForm_Load, which is 83. If it is larger,
        /// the unused slots are dereferenced by setToolTips and readAndSetAllValues. If it is
        /// smaller, addWidget indexes past the array.
        /// </summary>
        const int NWidgets = 83;

        /// <summary>
        /// Local image of every register, indexed by address. Each poll replaces the whole array,
        /// so a value packed in by setRegFromVal must be written before the timer runs again.
        /// </summary>
        byte[] data = new byte[NRegs];
        /// <summary>
        /// One flag per register, set when data[i] changes locally and cleared by writeDirtyRegs as
        /// the byte is queued for writing.
        /// </summary>
        bool[] dirtyBits = new bool[NRegs];

        /// <summary>
        /// Holds the last value passed to setIsConnected; handlers restart the poll timer from it,
        /// so polling stays off after a failed write.
        /// </summary>
        bool connected;
        /// <summary>
        /// Null until a connect succeeds; disconnect closes it but keeps the reference.
        /// </summary>
        ZALVOZA device;
        /// <summary>
        /// True while code, not the user, sets a widget's Checked, SelectedIndex or State. This
        /// makes widget_Click, alert_Click, wakeupButton_Click and RegisterMapWrite return at once
        /// instead of writing the polled value straight back.
        /// </summary>
        bool isInternalChange;
        RegisterMapForm regMap;
        /// <summary>
        /// Bound widgets in registration order; the order matters because faultStart and faultEnd
        /// pick a fixed index range out of this array.
        /// </summary>
        Control[] widgets = new Control[NWidgets];

        /// <summary>
        /// Data for each widget that's not stored within the widgets:
        /// Reg, actual register (0..15)
        /// Nbits, number of bits in the field
        /// Mask, which alert mask enables the event, if applicable.
        /// OnState, the AlertState to set an LED when the bit is 1
        /// </summary>
        struct TagData
        {
            public int Reg;
            /// <summary>
            /// Lowest bit of the field; a field spans Bit through Bit + NBits - 1 of register Reg.
            /// </summary>
            public int Bit;
            public int NBits;
            /// <summary>
            /// A bit index into register 1, whose enable checkbox gates this LED; a value of 0 or
            /// less means the LED is never gated.
            /// </summary>
            public int Mask;
            /// <summary>
            /// State shown when the bit reads 1; a 0 bit shows Active instead.
            /// </summary>
            public AlertLED.AlertState OnState;

            /// <summary>
            /// Takes nBits before bit, the same order as addWidget, so addWidget(x, 8, 2, 4) binds
            /// a 2-bit field at bits 5:4 of register 8.
            /// </summary>
            public TagData(int reg, int nBits, int bit, int mask, AlertLED.AlertState onState = AlertLED.AlertState.Inactive)
            {
                Reg = reg;
                NBits = nBits;
                Bit = bit;
                Mask = mask;
                OnState = onState;
            }
        }
        // Accessors for data changed by another form.
        public byte GetData(int index) { return data[index]; }

        #region Tool Tip Strings
        /// <summary>
        /// Laid out as eight entries per register, bit 0 first, so setToolTips can index it by reg
        /// * 8 + bit; a multi-bit field repeats its text once per bit.
        /// </summary>
        public string[] ToolTipStrs =
        {
        "Reserved",
        "1 if Cable Sense Event Occurred",
        "1 if CQ OC Timeout Event Occurred",
        "1 if L+ Power Changed Event Occurred",
        "1 if L+ OC Timeout Event Occurred",
        "1 if Wake-Up Event Occurred",
        "1 if Supply Event Occurred",
        "1 if Overtemperature Event Occurred",
        "Reserved",
        "Mask or unmask Cable Sense Events",
        "Mask or unmask CQ OC Timeout Events",
        "Mask or unmask L+ Power Changed Events",
        "Mask or unmask L+ OC Timeout Events",
        "Mask or unmask Wake-Up Events",
        "Mask or unmask Supply Events",
        "Mask or unmask Overtemperature Events",
        "Reserved",
        "1 if VDD OV Event Occurred",
        "1 if VDD UV Event Occurred",
        "1 if VDD UVLO Event Occurred",
        "1 if VL UVLO Event Occurred",
        "Reserved",
        "1 if Thermal Warning Event Occurred",
        "1 if Thermal Shutdown Event Occurred",
        "1 if L+1 OC Timeout Event Occurred",
        "1 if L+2 OC Timeout Event Occurred",
        "1 if L+3 OC Timeout Event Occurred",
        "1 if L+4 OC Timeout Event Occurred",
        "1 if CQ1 Wake-Up Event Occurred",
        "1 if CQ2 Wake-Up Event Occurred",
        "1 if CQ3 Wake-Up Event Occurred",
        "1 if CQ4 Wake-Up Event Occurred",
        "1 if CQ1 OC Timeout Event Occurred",
        "1 if CQ2 OC Timeout Event Occurred",
        "1 if CQ3 OC Timeout Event Occurred",
        "1 if CQ4 OC Timeout Event Occurred",
        "1 if L+1 Power Changed Event Occurred",
        "1 if L+2 Power Changed Event Occurred",
        "1 if L+3 Power Changed Event Occurred",
        "1 if L+4 Power Changed Event Occurred",
        "1 if L+1 Cable Sense Event Occurred",
        "1 if L+2 Cable Sense Event Occurred",
        "1 if L+3 Cable Sense Event Occurred",
        "1 if L+4 Cable Sense Event Occurred",
        "CQ1 Sense: 0 = CQ High, 1 = CQ Low",
        "CQ2 Sense: 0 = CQ High, 1 = CQ Low",
        "CQ3 Sense: 0 = CQ High, 1 = CQ Low",
        "CQ4 Sense: 0 = CQ High, 1 = CQ Low",
        "L+1 Overcurrent Condition",
        "L+2 Overcurrent Condition",
        "L+3 Overcurrent Condition",
        "L+4 Overcurrent Condition",
        "VDD Overvoltage Condition",
        "VDD UV LO Condition",
        "WURQ or Cooldown Condition",
        "Overtemperature Condition",
        "CQ1 Overcurrent Condition",
        "CQ2 Overcurrent Condition",
        "CQ3 Overcurrent Condition",
        "CQ4 Overcurrent Condition",
        "L+1 Power Good",
        "L+2 Power Good",
        "L+3 Power Good",
        "L+4 Power Good",
        "Enable CQ Pin Auto-Retry",
        "Enable L+ Pin Auto-Retry",
        "Enable VDD OV Auto-Retry",
        "Enable L+ Foldback Mode",
        "L+ Start-Up 2X Current Pulse Timer Control",
        "L+ Start-Up 2X Current Pulse Timer Control",
        "Enable Cable Sense Mode",
        "Enable 24V Mode for IO_Link™ Compatibility",
        "Enable CQ Sense Mode",
        "Allow VDD Overvoltage",
        "VDD Overvoltage Threshold Select",
        "VDD Overvoltage Threshold Select",
        "CQ1 Slew Rate Select",
        "CQ2 Slew Rate Select",
        "CQ3 Slew Rate Select",
        "CQ4 Slew Rate Select",
        "Noise Suppression Filter, Port 1",
        "Noise Suppression Filter, Port 1",
        "Noise Suppression Filter, Port 2",
        "Noise Suppression Filter, Port 2",
        "Noise Suppression Filter, Port 3",
        "Noise Suppression Filter, Port 3",
        "Noise Suppression Filter, Port 4",
        "Noise Suppression Filter, Port 4",
        "Sinking Current, Port 1",
        "Sinking Current, Port 1",
        "Sinking Current, Port 2",
        "Sinking Current, Port 2",
        "Sinking Current, Port 3",
        "Sinking Current, Port 3",
        "Sinking Current, Port 4",
        "Sinking Current, Port 4",
        "Auto-Retry Timer Control (Ports 1 to 4)",
        "Auto-Retry Timer Control (Ports 1 to 4)",
        "Auto-Retry Timer Control (Ports 1 to 4)",
        "Reserved",
        "L+ Overcurrent Timer Control (Ports 1 to 4)",
        "L+ Overcurrent Timer Control (Ports 1 to 4)",
        "L+ Overcurrent Timer Control (Ports 1 to 4)",
        "L+ Overcurrent Timer Control (Ports 1 to 4)",
        "Enable CQ1 driver",
        "Enable CQ2 driver",
        "Enable CQ3 driver",
        "Enable CQ4 driver",
        "Generate WURQ on CQ1",
        "Generate WURQ on CQ2",
        "Generate WURQ on CQ3",
        "Generate WURQ on CQ4",
        "Enable CQ1 Standard IO Mode",
        "Enable CQ2 Standard IO Mode",
        "Enable CQ3 Standard IO Mode",
        "Enable CQ4 Standard IO Mode",
        "Enable L+1 Power Supply",
        "Enable L+2 Power Supply",
        "Enable L+3 Power Supply",
        "Enable L+4 Power Supply",
        "Reserved",
        "Reserved",
        "Reserved",
        "Reserved",
        "Reserved",
        "Reserved",
        "Reserved",
        "Reserved"
        };
        #endregion

        public MainForm()
        {
            Font = SystemFonts.MessageBoxFont;
            // Font is set first so that controls which take the form's font get the system
            // message-box font.
            InitializeComponent();
            // Created hidden with a reference back to this form, which it reads through GetData
            // and writes through RegisterMapWrite.
            regMap = new RegisterMapForm(this);
            // Built only after InitializeComponent, because before that the four LED fields are
            // still null.
            pgStatusLED = new AlertLED[] { p1PowerGoodStatusLED, p2PowerGoodStatusLED, p3PowerGoodStatusLED, p4PowerGoodStatusLED };
        }

        private void connect()
        {
            // Opens the device and reports the outcome. A null device with an error code shows a
            // matching message and leaves the panel disconnected.
            DeviceErrorType error;
            device = ZALVOZA.Connect(out error);
            // ZALVOZA.Connect returns null on failure and reports the reason through error.
            if (device == null)
            {
                string s;
                switch (error)
                {
                    case DeviceErrorType.NoDC590:
                        s = "Did not detect a DC590 controller board. " +
                            "Ensure it is connected to the PC. (Error 1)";
                        break;
                    case DeviceErrorType.NoDemo:
                        s = "Did not detect an ZALVOZA." +
                            "Ensure the DC590 ribbon cable is connected and power is applied. (Error 2)";
                        break;
                    case DeviceErrorType.BadDemo:
                        s = "Detected a demo-board but the EEPROM does not identify it as a DC1880. (Error 3)";
                        break;
                    default:
                        s = "There was a problem connecting to the ZALVOZA. Refer to the Help pull-down menu for more information." +
                            "If the problem persists, contact support@evalboards.example  (Error 4)";
                        break;
                }
                MessageBox.Show(s, "Not Connected");
                setIsConnected(false);
                return;
            }
            // The form is marked connected before the first read, because readAndSetAllValues
            // returns at once while connected is false.
            setIsConnected(true);
            readAndSetAllValues();
        }

        private void disconnect()
        {
            // Also works before any device exists, as after a failed first connect; the panel is
            // marked disconnected either way.
            if (device != null) device.Close();
            setIsConnected(false);
        }

        private bool getIsConnected()
        {
            // Returns connected, and shows a prompt as a side effect when it is false, so callers
            // need no message of their own.
            if (!connected)
            {
                MessageBox.Show("Please click 'Connect' button first.", "Not Connected");
            }
            return connected;
        }

        private void lostConnection()
        {
            // Disconnecting first stops the timer, so no further polls run while the error box is
            // open.
            disconnect();
            MessageBox.Show("Unsuccessful communication with the ZALVOZA. Refer to the Help pull-down menu for more information. (Error 5)",
                            "Not Connected", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Read all registers and update the panel
        private void readAndSetAllValues()
        {
            // Reads all registers, then updates each bound widget from its tag, rolls the event
            // LEDs into showAlertsLED and mirrors the bytes into the register map if it is open.
            if (!getIsConnected()) return;
            try
            {
                // Replaces data wholesale with the device's registers.
                data = device.ReadAllAddresses();
                for (int i = 0; i < widgets.Length; i++)
                {
                    // Each widget decodes its own field from the new data; a combo with an
                    // out-of-range value can drop the connection partway through this loop.
                    setValFromReg(widgets[i]);
                }
            }
            catch (HardwareException)
            {
                // A hardware failure drops the connection with the standard lost-connection
                // message.
                lostConnection();
            }
            catch
            {
                // Any other exception from reading or decoding is reported as an invalid value and
                // also disconnects.
                disconnect();
                MessageBox.Show(
                    "An invalid value was read from the ZALVOZA. Ensure power is applied correctly and refer to the Help pull-down menu for more information. (Error 6)",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Rolls the event LEDs into one indicator, ranked fault, warning, OK, then Active. For
            // example, one LED in EventWarning with the rest Active gives EventWarning. The loop
            // stops at the first EventFault, since nothing outranks it. It runs even after a
            // failed read, using the LEDs' last states.
            bool faults = false;
            bool warnings = false;
            bool OKs = false;
            bool activeOnes = false;
            // Indices 7 to 32 are the 26 event LEDs from vddOvEventLED to p4CableSenseEventLED;
            // the CQ sense, VDD status and power-good LEDs lie outside this range.
            for (int i = faultStart; i <= faultEnd; i++)
            {
                AlertLED l = widgets[i] as AlertLED;
                if (l.State == AlertLED.AlertState.EventFault)
                {
                    faults = true;
                    break;
                }
                warnings |= l.State == AlertLED.AlertState.EventWarning;
                OKs |= l.State == AlertLED.AlertState.EventOK;
                activeOnes |= l.State == AlertLED.AlertState.Active;
            }
            if (faults)
            {
                showAlertsLED.Enabled = true;
                showAlertsLED.State = AlertLED.AlertState.EventFault;
            }
            else if (warnings)
            {
                showAlertsLED.Enabled = true;
                showAlertsLED.State = AlertLED.AlertState.EventWarning;
            }
            else if (OKs)
            {
                showAlertsLED.Enabled = true;
                showAlertsLED.State = AlertLED.AlertState.EventOK;
            }
            else if (activeOnes)
            {
                showAlertsLED.Enabled = true;
                showAlertsLED.State = AlertLED.AlertState.Active;
            }
            else
            {
                // Reached when every event LED is Inactive, as when all of them are disabled by
                // their enable checkboxes.
                showAlertsLED.Enabled = false;
                showAlertsLED.State = AlertLED.AlertState.Inactive;
            }
            // The map is only refreshed while shown; masked controls take the byte through
            // MaskedValue rather than Value.
            if (regMap.Visible)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    if (regMap.BitsetControls[i] is MaskedBitSetControl)
                    {
                        (regMap.BitsetControls[i] as MaskedBitSetControl).MaskedValue = data[i];
                    }
                    else regMap.BitsetControls[i].Value = data[i];
                }
            }
        }

        // Disable or Enable all controllable widgets
        private void setIsConnected(bool isConnected)
        {
            // Switches the panel between connected and disconnected: labels, the connection LED,
            // the button text, polling and whether controls can be used.
            connected = isConnected;
            if (connected)
            {
                connectedLabel.ForeColor = Color.DarkGreen;
                connectedLabel.Text = "     Connected";
                connectedLEDButton.State = AlertLED.AlertState.EventOK;
                connectButton.Text = "Disconnect";
                // Starts the poll that calls readAndSetAllValues on each tick.
                timer.Enabled = true;
                // Enable all controls
                foreach (Control c in mainTabber.TabPages)
                {
                    // Only the direct children of each tab page are toggled; controls inside a
                    // group box follow their group's Enabled.
                    foreach (Control cc in c.Controls) cc.Enabled = true;
                }
                registerMapButton.Enabled = true;
                spiResetButton.Enabled = true;
                showAlertsLED.Enabled = true;
                if (regMap != null)
                    regMap.Enable(true);
            }
            else
            {
                connectedLabel.ForeColor = Color.Red;
                connectedLabel.Text = "Not Connected";
                connectedLEDButton.State = AlertLED.AlertState.EventFault;
                connectButton.Text = "Connect";
                timer.Enabled = false;
                // Disable all controls
                foreach (Control c in mainTabber.TabPages)
                {
                    foreach (Control cc in c.Controls) cc.Enabled = false;
                }
                registerMapButton.Enabled = false;
                spiResetButton.Enabled = false;
                // The summary LED is reset to Inactive here; the next successful read recomputes
                // it.
                showAlertsLED.State = AlertLED.AlertState.Inactive;

                if (regMap != null)
                    regMap.Enable(false);
            }
        }

        // Set one bit or one field in a register into the data[] array for a given control
        // Sets the data[] entry dirty if data was changed
        private void setRegFromVal(Control widget)
        {
            // The widget's Tag must hold a TagData, as set by addWidget.
            TagData td = (TagData)widget.Tag;
            int reg = td.Reg;
            int bit = td.Bit;
            byte oldData = data[reg];
            byte newData = oldData;

            if (widget is AlertLED)
            {
                AlertLED l = widget as AlertLED;
                // An LED writes 1 only while it shows its OnState, so an LED that alert_Click has
                // set to Active writes 0.
                newData = newData.SetBit(bit, l.State == td.OnState);
            }
            else if (widget is CheckBox)
            {
                CheckBox c = widget as CheckBox;
                newData = newData.SetBit(bit, c.Checked);
            }
            else if (widget is ComboBox)
            {
                ComboBox c = widget as ComboBox;
                // Set field
                int fieldMask = (1 << td.NBits) - 1;
                // Example: ocTimerCombo has NBits 4 and Bit 4, so the mask 0x0F becomes 0xF0.
                // Those bits are cleared, and SelectedIndex 8 is ORed in as 0x80.
                fieldMask <<= bit;
                newData = (byte)(newData & ~fieldMask);
                newData = (byte)(newData | (c.SelectedIndex << bit));
            }
            else
            {
                // Button widgets are not handled here; wakeupButton_Click sets their bit directly.
                throw new ApplicationException("Bug: improper Control type");
            }
            // A register is marked dirty only when the byte really changes, so an unchanged widget
            // causes no write.
            if (oldData != newData)
            {
                data[reg] = newData;
                dirtyBits[reg] = true;
            }
        }

        // Update the value displayed for the given widget from the register its tag names.
        // Used when reading in new data or updating from an edit of the PopUp Bit Panel.
        private void setValFromReg(Control widget)
        {
            // Decodes the widget's field from data and shows it, with the change handlers muted so
            // nothing is written back.
            TagData td = (TagData)widget.Tag;
            int reg = td.Reg;
            int bit = td.Bit;
            byte regVal = data[reg];

            if (widget is AlertLED)
            {
                AlertLED l = widget as AlertLED;
                isInternalChange = true;
                // If this is a PG Status LED disable it if its L+ power supply is not enabled
                bool disableMe = false;
                if (pgStatusLED.Contains(l))
                {
                    // Power-good LEDs sit at bits 4 to 7 of register 7, and the L+ enable
                    // checkboxes at bits 4 to 7 of register 14. The LED's own Bit therefore finds
                    // its enable: p1PowerGoodStatusLED, at bit 4, checks data[14] bit 4, which is
                    // set by p1EnableLPowerCheck.
                    disableMe = !data[14].GetBit(bit);
                }
                // The mask gate works the same way: vddOvEventLED has Mask 6, so it reads data[1]
                // bit 6, enableSupplyEventsCheck. While that box is clear, the LED is disabled and
                // shown Inactive.
                if (disableMe || (td.Mask > 0 && !data[1].GetBit(td.Mask)))
                {
                    l.Enabled = false;
                    l.State = AlertLED.AlertState.Inactive;
                }
                else
                {
                    l.Enabled = true;
                    // A set bit shows the tag's OnState; a clear bit shows Active, the resting
                    // look of an enabled LED.
                    l.State = regVal.GetBit(bit) ? td.OnState : AlertLED.AlertState.Active;
                }
                isInternalChange = false;
            }
            else if (widget is CheckBox)
            {
                CheckBox c = widget as CheckBox;
                isInternalChange = true;
                // Setting Checked raises CheckedChanged, which widget_Click ignores because of the
                // flag.
                c.Checked = regVal.GetBit(bit);
                isInternalChange = false;
            }
            else if (widget is ComboBox)
            {
                ComboBox c = widget as ComboBox;
                // Put field value in the combo box.
                int index = (regVal >> bit) & ((1 << td.NBits) - 1);
                // The field can hold more values than the combo has items. ocTimerCombo's 4-bit
                // field holds 0 to 15 but has 15 items, so a value of 15 drops the connection
                // instead of setting a bad index.
                if (index >= c.Items.Count) lostConnection();
                else
                {
                    // Found second update after failure to communicate seems to have the wrong value, so check first.
                    isInternalChange = true;
                    // This raises SelectedIndexChanged, which is muted by the flag just like the
                    // checkboxes.
                    c.SelectedIndex = index;
                    isInternalChange = false;

                }
            }
            else if (widget is Button)
            {
            }
            else
            {
                // Reached only by a tagged control that is not an LED, checkbox, combo or button.
                throw new ApplicationException("Bug: improper Control type");
            }
        }

        // Write the dirty bytes back and clear the isDirty flags
        private void writeDirtyRegs()
        {
            // Sends every dirty register in one call and clears the flags.
            if (!getIsConnected()) return;
            // The arrays are sized to the number of dirty registers, so only changed registers go
            // to the device.
            int lengthOfArrays = dirtyBits.Count(d => d);
            byte[] wdata = new byte[lengthOfArrays];
            int[] waddr = new int[lengthOfArrays];
            int iW = 0;
            for (int i = 0; i < NRegs; i++)
            {
                if (dirtyBits[i])
                {
                    wdata[iW] = data[i];
                    waddr[iW] = i;
                    // Flags are cleared as bytes are queued, so if the write fails nothing stays
                    // marked; the connection is dropped instead.
                    dirtyBits[i] = false;
                    iW++;
                }
            }
            try
            {
                // Parallel address and value arrays, in ascending address order.
                device.WriteAddresses(waddr, wdata);
            }
            catch
            {
                // Any exception from the write is treated as a lost connection.
                lostConnection();
            }
        }

        /// <summary>
        /// Called from the register map to write its edited bytes, then reread the device and
        /// refresh both views.
        /// </summary>
        public void RegisterMapWrite(object sender, EventArgs e)
        {
            if (isInternalChange) return;
            if (!getIsConnected()) return;
            // Polling is paused so a tick cannot replace data between the comparison below and the
            // write.
            timer.Enabled = false;

            // Only rewrite the ones that changed
            for (int i = 0; i < NRegs; i++)
            {
                // Only registers whose map value differs from data are marked dirty and written.
                if (regMap.BitsetControls[i].Value != data[i])
                {
                    dirtyBits[i] = true;
                    data[i] = regMap.BitsetControls[i].Value;
                }
            }
            writeDirtyRegs();
            // The reread makes the panel and the map show what the device now holds.
            readAndSetAllValues();
            // Clicks the map's discard button once the write and reread are done.
            regMap.discardButton.PerformClick();
            // Polling resumes only if the write and reread kept the connection.
            timer.Enabled = connected;

        }

        #region Event Handlers
        private void alert_Click(object sender, EventArgs e)
        {
            if (isInternalChange) return;
            if (!getIsConnected()) return;
            timer.Enabled = false;

            // The LED is taken as the sender's parent control.
            AlertLED l = (sender as Control).Parent as AlertLED;
            TagData td = (TagData)l.Tag;
            // A click on an LED showing its event clears the event
            if (l.State == td.OnState) l.State = AlertLED.AlertState.Active;
            else
            {
                // A click on an LED that is not showing its event changes nothing and resumes
                // polling.
                timer.Enabled = true;
                return;
            }

            // The LED is now Active, so setRegFromVal packs a 0 into its bit before the write.
            setRegFromVal(l);
            writeDirtyRegs();
            timer.Enabled = connected;
        }

        private void combo_DropDown(object sender, EventArgs e)
        {
            // Polling stops while a list is open, so a poll cannot reset the selection under the
            // user.
            timer.Enabled = false;
        }
        private void combo_DropDownClosed(object sender, EventArgs e)
        {
            // Polling resumes only if the connection survived any write made from the selection.
            timer.Enabled = connected;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            // The same button connects or disconnects, depending on the current state;
            // setIsConnected keeps its text in step.
            if (connected) disconnect();
            else connect();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the device when the window closes.
            disconnect();
        }
        #endregion

        #region setup the widgets
        /// <summary>
        /// Index range within widgets of the event LEDs that feed the showAlertsLED summary; it
        /// depends on the registration order in MainForm_Load.
        /// </summary>
        const int faultStart = 7, faultEnd = 32;
        /// <summary>
        /// The four power-good LEDs, which are gated by the L+ enable bits in register 14 rather
        /// than by a mask.
        /// </summary>
        AlertLED[] pgStatusLED;
        /// <summary>
        /// Next free slot in widgets, advanced by each addWidget call.
        /// </summary>
        int currentWidget;

        // Add a given widget tag with a subset of possible parameters.
        private void addWidget(Control widget, int reg, int nBits, int bit, int mask = -1, AlertLED.AlertState state = AlertLED.AlertState.Inactive)
        {
            // The Tag carries the binding that setRegFromVal, setValFromReg and setToolTips cast
            // back to TagData.
            widget.Tag = new TagData(reg, nBits, bit, mask, state);
            widgets[currentWidget] = widget;
            currentWidget++;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Events Page

            addWidget(enableCableSenseEventsCheck, 1, 1, 1);
            // Register 1 bits 1 to 7 hold the event enables; the mask arguments of the event LEDs
            // below refer to these bit numbers.
            addWidget(enableCqOcToEventsCheck, 1, 1, 2);
            addWidget(enableLPowerChangedEventsCheck, 1, 1, 3);
            addWidget(enableLOcToEventsCheck, 1, 1, 4);
            addWidget(enableWakeupEventsCheck, 1, 1, 5);
            addWidget(enableSupplyEventsCheck, 1, 1, 6);
            addWidget(enableTempEventsCheck, 1, 1, 7);
            // Event LEDs use their fifth argument as the gating enable bit in register 1, for
            // example 6 for the supply events and 7 for temperature.
            addWidget(vddOvEventLED, 2, 1, 1, 6, AlertLED.AlertState.EventFault);
            addWidget(vddUvEventLED, 2, 1, 2, 6, AlertLED.AlertState.EventFault);
            addWidget(vddUvLoEventLED, 2, 1, 3, 6, AlertLED.AlertState.EventFault);
            addWidget(vlUvLoEventLED, 2, 1, 4, 6, AlertLED.AlertState.EventFault);
            addWidget(otWarningLED, 2, 1, 6, 7, AlertLED.AlertState.EventWarning);
            addWidget(otShutDownLED, 2, 1, 7, 7, AlertLED.AlertState.EventFault);
            addWidget(p1OcToEventLED, 3, 1, 0, 4, AlertLED.AlertState.EventFault);
            addWidget(p2OcToEventLED, 3, 1, 1, 4, AlertLED.AlertState.EventFault);
            addWidget(p3OcToEventLED, 3, 1, 2, 4, AlertLED.AlertState.EventFault);
            addWidget(p4OcToEventLED, 3, 1, 3, 4, AlertLED.AlertState.EventFault);
            addWidget(p1WakeupEventLED, 3, 1, 4, 5, AlertLED.AlertState.EventOK);
            addWidget(p2WakeupEventLED, 3, 1, 5, 5, AlertLED.AlertState.EventOK);
            addWidget(p3WakeupEventLED, 3, 1, 6, 5, AlertLED.AlertState.EventOK);
            addWidget(p4WakeupEventLED, 3, 1, 7, 5, AlertLED.AlertState.EventOK);
            addWidget(p1CqOcToEventLED, 4, 1, 0, 2, AlertLED.AlertState.EventFault);
            addWidget(p2CqOcToEventLED, 4, 1, 1, 2, AlertLED.AlertState.EventFault);
            addWidget(p3CqOcToEventLED, 4, 1, 2, 2, AlertLED.AlertState.EventFault);
            addWidget(p4CqOcToEventLED, 4, 1, 3, 2, AlertLED.AlertState.EventFault);
            addWidget(p1PowerChangeEventLED, 4, 1, 4, 3, AlertLED.AlertState.EventOK);
            addWidget(p2PowerChangeEventLED, 4, 1, 5, 3, AlertLED.AlertState.EventOK);
            addWidget(p3PowerChangeEventLED, 4, 1, 6, 3, AlertLED.AlertState.EventOK);
            addWidget(p4PowerChangeEventLED, 4, 1, 7, 3, AlertLED.AlertState.EventOK);
            addWidget(p1CableSenseEventLED, 5, 1, 0, 1, AlertLED.AlertState.EventOK);
            addWidget(p2CableSenseEventLED, 5, 1, 1, 1, AlertLED.AlertState.EventOK);
            addWidget(p3CableSenseEventLED, 5, 1, 2, 1, AlertLED.AlertState.EventOK);
            addWidget(p4CableSenseEventLED, 5, 1, 3, 1, AlertLED.AlertState.EventOK);
            // Status LEDs pass mask -1, so they are never gated by an enable checkbox.
            addWidget(p1CqSenseStatusLED, 5, 1, 4, -1, AlertLED.AlertState.EventOK);
            addWidget(p2CqSenseStatusLED, 5, 1, 5, -1, AlertLED.AlertState.EventOK);
            addWidget(p3CqSenseStatusLED, 5, 1, 6, -1, AlertLED.AlertState.EventOK);
            addWidget(p4CqSenseStatusLED, 5, 1, 7, -1, AlertLED.AlertState.EventOK);
            addWidget(vddOvStatusLED, 6, 1, 4, -1, AlertLED.AlertState.EventFault);
            addWidget(vddUvLoStatusLED, 6, 1, 5, -1, AlertLED.AlertState.EventFault);
            // Power-good LEDs are gated through pgStatusLED by register 14 instead of by a mask.
            addWidget(p1PowerGoodStatusLED, 7, 1, 4, -1, AlertLED.AlertState.EventOK);
            addWidget(p2PowerGoodStatusLED, 7, 1, 5, -1, AlertLED.AlertState.EventOK);
            addWidget(p3PowerGoodStatusLED, 7, 1, 6, -1, AlertLED.AlertState.EventOK);
            addWidget(p4PowerGoodStatusLED, 7, 1, 7, -1, AlertLED.AlertState.EventOK);

            // Timers Page
            addWidget(cqFaultRetry, 8, 1, 0);
            addWidget(lFaultRetry, 8, 1, 1);
            addWidget(ovRetryCheck, 8, 1, 2);
            addWidget(lFoldbackCheck, 8, 1, 3);
            // A 2-bit field at bits 5:4 of register 8; its four list items cover every value the
            // field can hold.
            addWidget(startupPulseTimerCombo, 8, 2, 4);

            addWidget(cableSenseModeCheck, 8, 1, 6);
            addWidget(ioLinkCheck, 8, 1, 7);
            addWidget(cqSenseCheck, 9, 1, 0);
            addWidget(disableOVProtectCheck, 9, 1, 1);
            // A 2-bit field at bits 3:2 of register 9.
            addWidget(ovThresholdCombo, 9, 2, 2);
            addWidget(p1CommCombo, 9, 1, 4);
            addWidget(p2CommCombo, 9, 1, 5);
            addWidget(p3CommCombo, 9, 1, 6);
            addWidget(p4CommCombo, 9, 1, 7);

            // Four 2-bit fields packed into register 10; port n uses bits 2n-1 and 2n-2, so port 1
            // uses bits 1:0 and port 4 uses bits 7:6.
            addWidget(p1NsfCombo, 10, 2, 0);
            addWidget(p2NsfCombo, 10, 2, 2);
            addWidget(p3NsfCombo, 10, 2, 4);
            addWidget(p4NsfCombo, 10, 2, 6);

            addWidget(p1SinkCurrentCombo, 11, 2, 0);
            addWidget(p2SinkCurrentCombo, 11, 2, 2);
            addWidget(p3SinkCurrentCombo, 11, 2, 4);
            addWidget(p4SinkCurrentCombo, 11, 2, 6);
            // Register 12 holds a 3-bit retry field at bits 2:0 and a 4-bit overcurrent field at
            // bits 7:4; bit 3 belongs to neither.
            addWidget(retryTimerCombo, 12, 3, 0);
            addWidget(ocTimerCombo, 12, 4, 4);

            // Ports Page
            addWidget(p1AltCQCheck, 13, 1, 0);
            addWidget(p2AltCQCheck, 13, 1, 1);
            addWidget(p3AltCQCheck, 13, 1, 2);
            addWidget(p4AltCQCheck, 13, 1, 3);
            // The wake-up buttons take slots for tooltips and register bits, but setValFromReg
            // skips them and wakeupButton_Click writes them.
            addWidget(p1WakeupButton, 13, 1, 4);
            addWidget(p2WakeupButton, 13, 1, 5);
            addWidget(p3WakeupButton, 13, 1, 6);
            addWidget(p4WakeupButton, 13, 1, 7);
            addWidget(p1SIOModeCheck, 14, 1, 0);
            addWidget(p2SIOModeCheck, 14, 1, 1);
            addWidget(p3SIOModeCheck, 14, 1, 2);
            addWidget(p4SIOModeCheck, 14, 1, 3);
            addWidget(p1EnableLPowerCheck, 14, 1, 4);
            addWidget(p2EnableLPowerCheck, 14, 1, 5);
            addWidget(p3EnableLPowerCheck, 14, 1, 6);
            addWidget(p4EnableLPowerCheck, 14, 1, 7);

            // Must run after every widget has its tag, since it reads each Tag.
            setToolTips();
            bannerLabel.Font = new Font(Font.FontFamily, Font.Size * 1.5f);
            // Connecting last ensures that the first read finds every widget registered.
            connect();
        }
        #endregion
        #region tool tips

        public string RegAndBit(int reg, int bit, int nBits)
        {
            // Example: reg 1, bit 3, one bit gives "0x1[3]"; reg 12, bit 4, four bits gives
            // "0xC[7:4]".
            if (nBits == 1) return "0x" + reg.ToString("X") + "[" + bit + "]";
            return "0x" + reg.ToString("X") + "[" + (bit + nBits - 1) + ":" + bit + "]";
        }
        private void setToolTips()
        {
            for (int i = 0; i < widgets.Length; i++)
            {
                Control c = widgets[i];
                TagData td = (TagData)c.Tag;
                StringBuilder tt = new StringBuilder(RegAndBit(td.Reg, td.Bit, td.NBits));
                // The descriptive text is looked up at reg * 8 + bit. For example, reg 1, bit 3
                // reads entry 11.
                tt.Append(": " + ToolTipStrs[(td.Reg * 8) + td.Bit]);
                string tts = tt.ToString();
                toolTip.SetToolTip(c, tts);
                // The LED's child controls get the same text, so it shows wherever the pointer
                // rests on the LED.
                if (c is AlertLED)
                {
                    foreach (Control cc in c.Controls)
                    {
                        toolTip.SetToolTip(cc, tts);
                    }
                }
            }
        }
        #endregion

        private void registerMapButton_Click(object sender, EventArgs e)
        {
            // Shows the map the first time, restores it if minimized, or else brings it to the
            // front.
            if (!regMap.Visible) regMap.Show();
            else if (regMap.WindowState == FormWindowState.Minimized)
            {
                regMap.WindowState = FormWindowState.Normal;
            }
            else regMap.Activate();
        }

        private void showAlertsLED_Click(object sender, EventArgs e)
        {
            // Switches to the Events tab, the first page.
            mainTabber.SelectedIndex = 0;
        }

        private void spiResetButton_Click(object sender, EventArgs e)
        {
            // No connected check is made here; the button is disabled while the panel is
            // disconnected. Only HardwareException is handled.
            timer.Enabled = false;
            try
            {
                device.SendReset();
            }
            catch (HardwareException)
            {
                lostConnection();
            }
            timer.Enabled = connected;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs every 50 ms while connected, as set up in InitializeComponent.
            readAndSetAllValues();
        }

        private void wakeupButton_Click(object sender, EventArgs e)
        {
            if (isInternalChange) return;
            if (!getIsConnected()) return;
            timer.Enabled = false;

            Control c = sender as Control;
            TagData td = (TagData)c.Tag;
            var reg = td.Reg;
            var bit = td.Bit;
            // Sets only this button's bit and leaves the rest of the register as last read. The
            // bit stays 1 in data until the next poll replaces the array.
            data[reg] = data[reg].SetBit(bit, true);
            dirtyBits[reg] = true;
            writeDirtyRegs();
            timer.Enabled = connected;
        }

        private void widget_Click(object sender, EventArgs e)
        {
            // Shared by the checkboxes and combos: it packs the changed control into data and
            // writes the register if the byte changed.
            if (isInternalChange) return;
            if (!getIsConnected()) return;
            timer.Enabled = false;

            setRegFromVal(sender as Control);
            writeDirtyRegs();

            // A failed write has disconnected, and polling stays stopped.
            timer.Enabled = connected;

        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help page is expected in the same folder as the running assembly.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string fn = Path.Combine(path, "HelpContents.htm");
            try
            {
                Process.Start(fn);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono on Linux does not hand a document to the desktop's opener, so it is done here.
                Process.Start("xdg-open", fn);
            }
        }
    }
}
