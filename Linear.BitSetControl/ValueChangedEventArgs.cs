/*
 * Immutable event data for a byte value change: the new value, the previous value, and whether the
 * change was internal or came from a hex, decimal or bit edit.
 */
using System;

namespace Linear.BitSetControl
{
    public enum ChangeSource { Internal, Hex, Dec, Bin }

    public class ValueChangedEventArgs : EventArgs
    {
		private Byte			value;
        private Byte            oldValue;
		private ChangeSource	source;

        public ValueChangedEventArgs(Byte value, Byte oldValue, ChangeSource source) 
		{
			this.value = value;
			this.oldValue = oldValue;
			this.source = source;
        }

		public Byte OldValue 
		{ 
			get { return oldValue; }
		}

        public Byte Value
        {
            get { return value; }
        }

		public ChangeSource Source
		{
			get { return source; }
		}
    }
}
