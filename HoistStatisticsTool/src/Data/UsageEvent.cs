/*
 * Holds one logged hoist event (its type, time, value, duration and note) and formats it for
 * display. Description looks up a localized name keyed by the event type and adds the note only
 * for Service events. Equality compares value, type, duration and date, while the hash uses only
 * type and date.
 */
using System;
using System.Resources;
using HoistStatisticsTool.Resources;

namespace HoistStatisticsTool.Data
{
	[Serializable]
    public class UsageEvent
	{
		#region Constructor
		public UsageEvent(UsageEventTypeEnum type, DateTime date)
		{
			Type = type;
			Date = date;
		}
		#endregion

		#region Properties
		public UsageEventTypeEnum Type { get; set; }
		public double Value { get; set; }

        /// <summary>
        /// Defaults to true, so an event counts in lift statistics unless a caller clears it.
        /// </summary>
        private Boolean _isCountedOnLiftStatistics = true;
        public Boolean isCountedOnLiftStatistics { get { return _isCountedOnLiftStatistics; } set { _isCountedOnLiftStatistics = value; } }
        public string Note { get; set; }
        public double Duration { get; set; }
		public DateTime Date { get; set; }
        public string TimeString { get { return Date.ToShortTimeString(); } }
        public string DateString { get { return Date.ToShortDateString(); } }
        public string Description
        {
            get
            {
                // look up the localized event name, fall back to the enum name
                string eventAction = UserInterfaceResources.ResourceManager.GetString("UsageEventTypeEnum_" + Type, UserInterfaceResources.Culture);
                // A missing resource entry, such as for the key "UsageEventTypeEnum_Max", falls
                // back to the enum name "Max".
                if (String.IsNullOrEmpty(eventAction))
                {
                    eventAction = Type.ToString();
                }

                switch (Type)
                {
                    case UsageEventTypeEnum.Service:
                        return String.Format("{0}: {1}", eventAction, Note);
                    default:
                        return eventAction.ToString();
                }
            }
        }
		#endregion

		#region Methods
		public override Boolean Equals (System.Object obj)
		{
			// If parameter is null return false.
			if (obj == null)
			{
				return false;
			}

			// If parameter cannot be cast to UsageEvent return false.
			UsageEvent p = obj as UsageEvent;
			if (p == null)
			{
				return false;
			}

			// Return true if the fields match:
			return (p.Value == Value) && (p.Type == Type) && (p.Duration == Duration) && (p.Date == Date);
		}

		public override int GetHashCode ()
		{
			// Hashes only Type and Date, which Equals also compares, so equal events always hash
			// alike; Note and the statistics flag affect neither.
			return Type.GetHashCode() + Date.GetHashCode();
		}

		public override string ToString()
		{
            // Type is right-aligned in 15 characters, and Duration and Value in 8 each.
            return string.Format("{0} - {1,15} {2,8} s {3,8} {4} ", Date, Type, Duration, Value, Note);
		}
        #endregion
    }
}
