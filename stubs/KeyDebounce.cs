// Stand-in for the maker's library (GALRARIX.Common), written here from its callers: turns key
// downs into one DebouncedKeyDown a press.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.Options;

namespace GALRARIX.Common
{
	public class KeyDebounceOptions
	{
		private OptionValue<int> m_oDebounceMilliseconds;

		public KeyDebounceOptions()
		{
			m_oDebounceMilliseconds = new OptionValue<int>(0);
		}

		/// <summary>
		/// A press that comes sooner than this after the last press of the same key is dropped; 0
		/// drops none.
		/// </summary>
		public OptionValue<int> DebounceMilliseconds {
			get { return m_oDebounceMilliseconds; }
		}
	}

	public class KeyDebounce : IDisposable
	{
		private HashSet<Keys> m_oKeysAwaitingKeyUp;
		private Dictionary<Keys, DateTime> m_oLastPress;

		public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);
		public event DebouncedKeyDownEventHandler DebouncedKeyDown;

		public KeyDebounce()
		{
			m_oKeysAwaitingKeyUp = new HashSet<Keys>();
			m_oLastPress = new Dictionary<Keys, DateTime>();
		}

		public KeyDebounceOptions Options { get; set; }

		/// <summary>
		/// The auto-repeated key downs of a held key are dropped until its KeyUp.
		/// </summary>
		public void KeyDown(Keys TheKey)
		{
			if (!m_oKeysAwaitingKeyUp.Add(TheKey)) {
				return;
			}
			DateTime oNow = DateTime.UtcNow;
			DateTime oLast;
			if (Options != null && m_oLastPress.TryGetValue(TheKey, out oLast) && (oNow - oLast).TotalMilliseconds < Options.DebounceMilliseconds.Value) {
				return;
			}
			m_oLastPress[TheKey] = oNow;
			if (DebouncedKeyDown != null) {
				DebouncedKeyDown(this, TheKey);
			}
		}

		public void KeyUp(Keys TheKey)
		{
			m_oKeysAwaitingKeyUp.Remove(TheKey);
		}

		public void ClearKeyUpRequirements()
		{
			m_oKeysAwaitingKeyUp.Clear();
		}

		public void Dispose()
		{
			DebouncedKeyDown = null;
		}
	}
}
