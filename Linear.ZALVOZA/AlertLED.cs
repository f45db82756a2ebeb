/*
 * Gives each alert state its own LED color: the constructor passes one color per state to
 * AddColorValue and keeps each returned value in a dictionary. Setting State then assigns the
 * matching stored value to CurrentColorValue.
 */
using System.Collections.Generic;
using System.Drawing;
using Linear.LEDControl;


namespace Linear.ZALVOZA
{
    public class AlertLED : LabelLEDButton
    {
        public enum AlertState { Inactive, Active, EventOK, EventWarning, EventFault }
        private AlertState currentState;
        /// <summary>
        /// The constructor adds all five AlertState members, so the lookup in the State setter
        /// always finds a key.
        /// </summary>
        private Dictionary<AlertState, int> states = new Dictionary<AlertState, int>();
        public AlertLED()
        {
            states.Add(AlertState.Inactive, this.AddColorValue(Color.Gray));
            states.Add(AlertState.Active, this.AddColorValue(Color.DodgerBlue));
            states.Add(AlertState.EventOK, this.AddColorValue(Color.Chartreuse));
            states.Add(AlertState.EventWarning, this.AddColorValue(Color.Orange));
            states.Add(AlertState.EventFault, this.AddColorValue(Color.Red));
        }

        public AlertState State
        {
            get
            {
                return currentState;
            }
            set
            {
                currentState = value;
                this.CurrentColorValue = states[currentState];
            }
        }
    }
}
