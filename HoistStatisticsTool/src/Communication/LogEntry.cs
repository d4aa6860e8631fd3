/*
 * Holds one log record: a timestamp, a log type and byte, word and signature fields that callers
 * fill in after construction. ToString renders all five as one display line.
 */
using System;

namespace HoistStatisticsTool.Communication
{
    class LogEntry
    {
        public DateTime TimeStamp;
        public LogTypeEnum Type;
        public byte ByteValue;
        public UInt16 WordValue;
        public String Signature;

        /// <summary>
        /// Treats the offset as seconds after the base date in the chained call; the result has
        /// unspecified DateTimeKind, so no time-zone conversion happens.
        /// </summary>
        public LogEntry(double offsetSince1970, LogTypeEnum type)
            : this(new DateTime(1970, 1, 1).AddSeconds(offsetSince1970), type)
        {
        }

        public LogEntry(DateTime timeStamp, LogTypeEnum type)
        {
            TimeStamp = timeStamp;
            Type = type;
        }

        public override String ToString()
        {
            return String.Format("{0}: {1} B:{2} W:{3} {4}",
                TimeStamp,
                Type,
                ByteValue,
                WordValue,
                Signature);
        }
    }
}
