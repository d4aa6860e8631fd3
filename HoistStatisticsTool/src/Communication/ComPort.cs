/*
 * Talks to a device over a serial port using byte frames. Each message is a payload wrapped with a
 * sequence number, a one-byte length and a two-byte checksum between boundary bytes, and any
 * boundary or escape bytes inside the frame are escaped. The static helpers build frames
 * (PrepareMessage, AddByteWithEscape, CalculateChecksum) and take them apart
 * (UnescapeMessageString, GetMessagePayLoad), while GetMessageFrame reads one frame from the port.
 * Getters discard pending input, send a request and parse a ten-byte data reply; setters send a
 * ten-byte config payload and wait for an ACK through GetAck. Connect must run first, since it
 * opens the port, sets the read timeout and keeps the port open only if the device reports
 * protocol version 2 or higher.
 */
namespace HoistStatisticsTool.Communication
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Management;
    using System.Text;

    /// <summary>
    /// Button codes count up from BUTTON_NONE = 0; SendButtonMessage sends the chosen value as the
    /// second payload byte, after the message type.
    /// </summary>
    public enum ButtonMessage
    {
        BUTTON_NONE = 0,
        BUTTON_ON_OFF,
        BUTTON_UP,
        BUTTON_DOWN,
        BUTTON_BELL,
        BUTTON_EMERG,
        BUTTON_LEFT,
        BUTTON_RIGHT,
        BUTTON_USB
    }

    /// <summary>
    /// Holds one SerialPort for its whole life; Connect configures and opens it, Disconnect closes
    /// it, and every send and receive method below uses it, so they only work between those two
    /// calls.
    /// </summary>
    internal class ComPort
    {
        /// <summary>
        /// Zero in PortNo and ProtocolVersion marks the unconnected state; Disconnect writes the
        /// same zeros back.
        /// </summary>
        public ComPort()
        {
            this.PortNo = 0;
            this.ProtocolVersion = 0;
        }

        /// <summary>
        /// Reads the name straight from the SerialPort, so it is the one last set by Connect,
        /// whether or not the port is open.
        /// </summary>
        public string PortName
        {
            get
            {
                return this.comport.PortName;
            }
        }

        /// <summary>
        /// Set by Connect from the characters after the first three of the port name, so COM12
        /// gives 12; a name of three characters or fewer leaves it unchanged.
        /// </summary>
        public uint PortNo { get; private set; }

        /// <summary>
        /// Set by Connect only when the device reports version 2 or higher; otherwise the port is
        /// closed and this keeps its previous value.
        /// </summary>
        public uint ProtocolVersion { get; private set; }

        /// <summary>
        /// Escapes one byte into the frame being built: the escape byte and the boundary byte are
        /// each written as the escape byte followed by the value XOR 0x20, so a boundary byte only
        /// ever appears on the wire as a delimiter. Both special cases add the same two bytes, and
        /// UnescapeMessageString undoes them.
        /// </summary>
        public static void AddByteWithEscape(List<byte> escapedBytes, byte newByte)
        {
            switch (newByte)
            {
                case MessageFramingConstants.EscapeByte:
                    escapedBytes.Add(MessageFramingConstants.EscapeByte);
                    escapedBytes.Add((byte)(newByte ^ 0x20));
                    break;

                case MessageFramingConstants.MessageFrameBoundaryByte:
                    escapedBytes.Add(MessageFramingConstants.EscapeByte);
                    escapedBytes.Add((byte)(newByte ^ 0x20));
                    break;

                default:
                    escapedBytes.Add(newByte);
                    break;
            }
        }

        /// <summary>
        /// Builds a complete wire frame: boundary, sequence number, payload length, payload,
        /// checksum low byte, checksum high byte, boundary. Every byte between the two boundaries
        /// goes through AddByteWithEscape, so the result can be longer than the payload.Length + 6
        /// unescaped bytes; a two-byte request gives 8 bytes before escaping.
        /// </summary>
        public static byte[] PrepareMessage(byte[] payload, byte sequenceNumber)
        {
            List<byte> escapedBytes = new List<byte>();

            // The length travels as a single byte, so payloads over 255 bytes are refused rather
            // than sent with a wrapped length.
            if (payload.Length > 255)
            {
                throw new ArgumentOutOfRangeException("payload", ComPortResources.PayloadTooLong);
            }

            escapedBytes.Add(MessageFramingConstants.MessageFrameBoundaryByte);
            ComPort.AddByteWithEscape(escapedBytes, sequenceNumber);
            ComPort.AddByteWithEscape(escapedBytes, (byte)payload.Length);

            foreach (byte chr in payload)
            {
                ComPort.AddByteWithEscape(escapedBytes, chr);
            }

            // The checksum covers only the unescaped payload bytes, not the sequence number or the
            // length; GetMessagePayLoad checks it the same way.
            ushort checksum = ComPort.CalculateChecksum(payload);

            // Low byte first: a checksum of 0x1234 goes out as 0x34 then 0x12, the order
            // GetMessagePayLoad reassembles.
            ComPort.AddByteWithEscape(escapedBytes, (byte)(checksum & 0xFF));
            ComPort.AddByteWithEscape(escapedBytes, (byte)((checksum >> 8) & 0xFF));
            escapedBytes.Add(MessageFramingConstants.MessageFrameBoundaryByte);

            return escapedBytes.ToArray();
        }

        /// <summary>
        /// Runs a 16-bit CRC over the buffer, starting from 0xFFFF with no final XOR, so an empty
        /// buffer yields 0xFFFF. Each byte is mixed with the low byte of the running value and
        /// folded in with shifts of 8, 3 and 4.
        /// </summary>
        public static ushort CalculateChecksum(byte[] buffer)
        {
			ushort checksum = 0xFFFF;
			ushort q;
			ushort currentValue;

			// According to Wikipedia at least the checksum covers all data except of the length field. 
			foreach (byte data in buffer)
			{
				currentValue = data;
				currentValue ^= (byte)(checksum);
				// Casting the shifted value to byte keeps only its low 8 bits, so currentValue
				// stays within 0 to 255 before the fold below.
				currentValue ^= (byte)(currentValue << 4);
				q = currentValue;
				// Shifts the old value down a byte and XORs in q at three offsets; the ushort cast
				// drops the bits above 16 that q << 8 can produce.
				checksum = (ushort)((checksum >> 8) ^ (q << 8) ^ (q << 3) ^ (q >> 4));
			}
			return checksum;
        }

        /// <summary>
        /// Reverses AddByteWithEscape: the escape byte is dropped and the byte after it is XORed
        /// with 0x20. Boundary bytes do not reach here, because GetMessageFrame stops at them. An
        /// escape byte at the very end is dropped and nothing is added for it.
        /// </summary>
        public static IEnumerable<byte> UnescapeMessageString(IEnumerable<byte> messageBytes)
        {
            bool lastCharEscape = false;
            List<byte> unescapedBytes = new List<byte>();

            foreach (byte data in messageBytes)
            {
                if (lastCharEscape)
                {
                    lastCharEscape = false;
                    unescapedBytes.Add((byte)(data ^ 0x20));
                }
                else if (data == MessageFramingConstants.EscapeByte)
                {
                    lastCharEscape = true;
                }
                else
                {
                    unescapedBytes.Add(data);
                }
            }

            return unescapedBytes.ToArray();
        }

        /// <summary>
        /// Parses an unescaped frame whose opening boundary byte has already been stripped, so the
        /// first byte seen is the sequence number. Returns null when the frame is too short or the
        /// checksum does not match, and for an empty payload.
        /// </summary>
        public static byte[] GetMessagePayLoad(IEnumerable<byte> messageBytes)
        {
            // The state names do not match what each state reads: state 1 skips the sequence
            // number, state 2 reads the length, state 3 fills the payload, states 4 and 5 read the
            // checksum low and high bytes, and state 6 means the frame is complete.
            const int IndexStart = 1;
            const int IndexSeqNo = 2;
            const int IndexSubStart = 3;
            const int IndexSubEnd = 4;
            const int StateFinished = -1;

            int length = 0;
            int actLength = 0;
            byte[] buffer = null;
            int state = IndexStart;
            ushort messageChecksum = 0;

            foreach (byte data in messageBytes)
            {
                switch (state)
                {
                    case IndexStart:
                        state += 1;
                        break;

                    case IndexSeqNo:
                        length = data;
                        ++state;

                        if (0 < length)
                        {
                            buffer = new byte[length];
                        }
                        else
                        {
                            // With zero length the payload state is skipped, and the buffer stays
                            // null, so the frame is refused below.
                            ++state;
                        }

                        break;

                    case IndexSubStart:
                        if (null == buffer)
                        {
                            // A bad flaw which should never happen
                            throw new InvalidOperationException("payload null while scanning payload");
                        }

                        // Payload bytes fill the buffer in order; the state leaves this case as
                        // soon as actLength reaches length, so the index never passes the end of
                        // the buffer.
                        buffer[actLength] = data;
                        ++actLength;

                        // For length 3 the payload ends with the fifth byte of the frame
                        // (sequence, length, three payload bytes), and the next byte is read as
                        // the checksum low byte.
                        if (actLength == length)
                        {
                            ++state;
                        }

                        break;

                    case IndexSubEnd:
                        messageChecksum = data;
                        ++state;
                        break;

                    case (IndexSubEnd + 1):
                        // The checksum is little-endian: a low byte of 0x34 then a high byte of
                        // 0x12 gives 0x1234.
                        messageChecksum += (ushort)(256 * data);
                        ++state;
                        break;

                    // Any byte after the high checksum byte moves the state to StateFinished,
                    // which fails the state test below, so a frame with trailing bytes is refused.
                    case (IndexSubEnd + 2):
                        state = StateFinished;
                        break;

                    default:
                        throw new InvalidOperationException("Unexpected state: " + state);

                    case StateFinished:
                        break;
                }

                if (state == StateFinished)
                {
                    break;
                }
            }

            // Accepts only a frame that ended exactly after its high checksum byte (state 6), had
            // a non-empty payload and whose payload CRC matches; a frame cut short ends in a lower
            // state and gives null.
            if (((IndexSubEnd + 2) == state) && (null != buffer) &&
                (ComPort.CalculateChecksum(buffer) == messageChecksum))
            {
                return buffer;
            }

            return null;
        }

        /// <summary>
        /// Reads one frame from the port. It skips bytes up to a boundary, then any further
        /// boundary bytes, so the closing boundary of one frame and the opening boundary of the
        /// next count as one gap, then collects bytes up to the next boundary. The result is the
        /// unescaped bytes between the boundaries, starting with the sequence number. Each ReadByte
        /// blocks up to ReadTimeout (5000 ms after Connect) and throws on timeout, which the
        /// callers catch.
        /// </summary>
        private IEnumerable<byte> GetMessageFrame()
        {
            List<byte> discardedBytes = new List<byte>();
            List<byte> communicationBytes = new List<byte>();

            byte val;

            // Flush buffer until frame (start/end) byte
            do
            {
                val = (byte)this.comport.ReadByte();

                if (val != MessageFramingConstants.MessageFrameBoundaryByte)
                {
                    discardedBytes.Add(val);
                }
            }
            while (val != MessageFramingConstants.MessageFrameBoundaryByte);

            // Flush buffer for more frame (start/end) bytes
            do
            {
                // The first non-boundary byte read here is the first frame byte; the next loop
                // adds it before it reads on.
                val = (byte)this.comport.ReadByte();
            }
            while (val == MessageFramingConstants.MessageFrameBoundaryByte);

            // Read message
            do
            {
                communicationBytes.Add(val);
                val = (byte)this.comport.ReadByte();
            }
            while (val != MessageFramingConstants.MessageFrameBoundaryByte);

            return UnescapeMessageString(communicationBytes);
        }

        /// <summary>
        /// Sends a two-byte request payload of message type and item id; the reply has to be read
        /// separately with GetMessageFrame.
        /// </summary>
        private void SendRequestMessage(ConfigMessage config)
        {
            byte[] message = PrepareMessage(new byte[] { (byte)MessageType.TYPE_REQUEST, (byte)config }, (byte)MessageSequenceNumber.SEQ_NO_NOT_USED);
            this.comport.Write(message, 0, message.Length);
        }

        /// <summary>
        /// Sends a ten-byte payload of message type, item id and the eight data bytes, matching the
        /// layout described before GetDateValue. Data that is not exactly eight bytes is refused
        /// with an exception before anything is written to the port.
        /// </summary>
        private void SendConfigMessage(MessageType type, ConfigMessage config, byte[] ConfigData)
        {
            byte[] message;
            byte[] payload = new byte[10];

            if (ConfigData.Length != 8)
            {
                throw new ArgumentException("ConfigData", ComPortResources.ConfigDataWrongLength);
            }

            payload[0] = (byte)type;
            payload[1] = (byte)config;

            for (int i = 0; i < 8; i++)
            {
                payload[i + 2] = ConfigData[i];
            }

            message = PrepareMessage(payload, (byte)MessageSequenceNumber.SEQ_NO_NOT_USED);
            this.comport.Write(message, 0, message.Length);
        }

        public void SendButtonMessage(MessageType type, ButtonMessage ButtonType)
        {
            // Sends the message type and button code as a two-byte payload without reading a
            // reply; any answer stays in the input until the next read or discard.
            byte[] message = PrepareMessage(new byte[] { (byte)type, (byte)ButtonType }, (byte)MessageSequenceNumber.SEQ_NO_NOT_USED);
            this.comport.Write(message, 0, message.Length);
        }

        /// <summary>
        /// Returns 1 for an ACK reply, 0 for any other valid reply, 2 for a bad or truncated
        /// frame and 0xFF on a timeout or exception. Callers treat only 1 as success.
        /// </summary>
        private byte GetAck()
        {
            try
            {
                byte[] l_CommunicationBytes = GetMessagePayLoad(GetMessageFrame());

                if (l_CommunicationBytes != null)
                {
                    // GetMessagePayLoad never returns an empty array, because a zero length gives
                    // null, so index 0 is always present here.
                    if (l_CommunicationBytes[0] == (byte)MessageType.TYPE_ACK)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception)
            {
                return 0xff;
            }
        }

        // Communication Buffer Layout (See Data and Service Tool Reference Manual)
        // MessageType      [Index 0]
        // ConfigMessageType[Index 1]
        // data(8)          [Index 2-9]

        protected DateTime GetDateValue(ConfigMessage configItem)
        {
            // Returned unchanged when the read fails, the reply does not match, or the bytes form
            // no valid date.
            DateTime l_dataValue = new DateTime(1900, 1, 1);
            int year;

            // Stale bytes are discarded before the request, so the next frame read is the reply to
            // this request rather than an earlier leftover; a timeout or any other exception is
            // swallowed by the catch.
            try
            {
                // Flush buffer
                this.comport.DiscardInBuffer();

                // Send get message and wait for response
                this.SendRequestMessage(configItem);

                // Read Response
                byte[] l_CommunicationBytes = GetMessagePayLoad(GetMessageFrame());

                // A usable reply is exactly ten bytes, of type TYPE_DATA, and echoes the requested
                // item id in byte 1; anything else keeps the default value.
                if ((null != l_CommunicationBytes) &&
                    (10 == l_CommunicationBytes.Length) &&
                    ((byte)MessageType.TYPE_DATA == l_CommunicationBytes[0]) &&
                    ((byte)configItem == l_CommunicationBytes[1]))
                {
                    // The year is little-endian in bytes 2 and 3: 0xE8, 0x07 gives 0x07E8 = 2024.
                    // Month, day, hour, minute and second follow in bytes 4 to 8, the order
                    // SetDateValue writes them; byte 9 is not read.
                    year = (l_CommunicationBytes[3] << 8) + l_CommunicationBytes[2];

                    // An out-of-range field such as month 0 makes the DateTime constructor throw,
                    // and the catch below turns that into the default date.
                    l_dataValue = new DateTime(
                        year,
                        l_CommunicationBytes[4],
                        l_CommunicationBytes[5],
                        l_CommunicationBytes[6],
                        l_CommunicationBytes[7],
                        l_CommunicationBytes[8]);
                }
            }
            catch (Exception)
            {
            }

            return l_dataValue;
        }

        protected uint GetIntegerValue(ConfigMessage configItem)
        {
            // Stays 0 when the read fails or the reply does not match.
            uint l_dataValue = 0;

            try
            {
                // Flush buffer
                this.comport.DiscardInBuffer();

                // Send get message and wait for response
                this.SendRequestMessage(configItem);

                // Read Response
                byte[] l_CommunicationBytes = GetMessagePayLoad(GetMessageFrame());

                if ((null != l_CommunicationBytes) &&
                    (10 == l_CommunicationBytes.Length) &&
                    ((byte)MessageType.TYPE_DATA == l_CommunicationBytes[0]) &&
                    ((byte)configItem == l_CommunicationBytes[1]))
                {
                    // Reads bytes 5 down to 2 and shifts left each time, so the value is
                    // little-endian in bytes 2 to 5: 0x10, 0x27, 0x00, 0x00 builds 0, 0, 0x27,
                    // then 0x2710 = 10000.
                    for (int byteIndex = 0; byteIndex < 4; byteIndex++)
                    {
                        l_dataValue = l_dataValue << 8;
                        l_dataValue += l_CommunicationBytes[5 - byteIndex];
                    }
                }
            }
            catch (Exception)
            {
            }

            return l_dataValue;
        }

        /// <summary>
        /// Reads a string of up to 32 bytes stored in four parts: the item id and the next three
        /// ids each return 8 bytes, which are decoded and joined in order. A part whose reply fails
        /// the checks is skipped, an exception ends the loop with the parts read so far, and
        /// trailing NULs from the zero padding written by SetStringValue are removed.
        /// </summary>
        protected string GetStringValue(ConfigMessage configItem)
        {
            string returnString = "";

            try
            {
                // Flush buffer
                this.comport.DiscardInBuffer();

                // Input is discarded only once, before the loop; each request is answered and read
                // before the next one is sent, so the replies stay in step.
                for (int i = 0; i < 4; i++)
                {
                    // Relies on the part ids being the base id plus 1, 2 and 3.
                    ConfigMessage item = (ConfigMessage)((byte)configItem + i);
                    this.SendRequestMessage(item);
                    byte[] l_CommunicationBytes = GetMessagePayLoad(GetMessageFrame());

                    if ((null != l_CommunicationBytes) &&
                        (10 == l_CommunicationBytes.Length) &&
                        ((byte)MessageType.TYPE_DATA == l_CommunicationBytes[0]) &&
                        ((byte)item == l_CommunicationBytes[1]))
                    {
                        // Bytes 2 to 9 of each reply are the part's data; code page 1252 turns the
                        // 8 bytes into 8 characters.
                        returnString += encoding.GetString(l_CommunicationBytes, 2, 8);
                    }
                }
            }
            catch (Exception)
            {
            }

            return returnString.TrimEnd('\0');
        }

        /// <summary>
        /// Only sends the request; the reply stays in the input buffer for GetLogEntry to read.
        /// </summary>
        protected void SendLogRequest(bool restart)
        {
            ConfigMessage msg;

            if (restart)
            {
                msg = ConfigMessage.LOG_GET_NEWEST_TYPE;
            }
            else
            {
                msg = ConfigMessage.LOG_GET_NEXT_OLDER_TYPE;
            }

            this.SendRequestMessage(msg);
        }

        /// <summary>
        /// Sends a log request and reads the next frame in the input, which is not necessarily the
        /// reply to this request while earlier requests are still unanswered (see GetEventData).
        /// Returns null on any failure or when the reply is not a ten-byte TYPE_EVENTLOG payload;
        /// the item id in byte 1 is not checked.
        /// </summary>
        protected LogEntry GetLogEntry(bool restart)
        {
            // No need to flush buffer.
            LogEntry entry = null;
            this.SendLogRequest(restart);

            // Read Response
            try
            {
                byte[] communicationBytes = GetMessagePayLoad(GetMessageFrame());

                if ((null != communicationBytes) &&
                    (10 == communicationBytes.Length) &&
                    ((byte)MessageType.TYPE_EVENTLOG == communicationBytes[0]))
                {
                    int timestamp = 0;

                    // Calculate time stamp
                    for (int byteIndex = 0; byteIndex < 4; byteIndex++)
                    {
                        // The timestamp is little-endian in bytes 2 to 5, built the same way as in
                        // GetIntegerValue; because it is an int, a byte 5 of 0x80 or more makes it
                        // negative.
                        timestamp = timestamp << 8;
                        timestamp += communicationBytes[5 - byteIndex];
                    }

                    // Byte 6 is cast to the log type without a range check, so unknown values
                    // reach the default case in GetEventData.
                    entry = new LogEntry(timestamp, (LogTypeEnum)communicationBytes[6]);

                    // For a signature entry, bytes 2 to 5 and 7 to 9 are seven text characters, so
                    // the timestamp above was built from character bytes, and ByteValue and
                    // WordValue are not set.
                    if (entry.Type == LogTypeEnum.ServiceSignature)
                    {
                        byte[] signatureBytes = new byte[7];

                        signatureBytes[0] = communicationBytes[2];
                        signatureBytes[1] = communicationBytes[3];
                        signatureBytes[2] = communicationBytes[4];
                        signatureBytes[3] = communicationBytes[5];

                        signatureBytes[4] = communicationBytes[7];
                        signatureBytes[5] = communicationBytes[8];
                        signatureBytes[6] = communicationBytes[9];

                        entry.Signature = encoding.GetString(signatureBytes);
                    }
                    else
                    {
                        entry.ByteValue = communicationBytes[7];
                        // WordValue is little-endian in bytes 8 and 9: 0x2C, 0x01 gives 300.
                        entry.WordValue = (ushort)((communicationBytes[9] << 8) + communicationBytes[8]);
                    }
                }
            }
            catch (Exception)
            {
            }

            return entry;
        }

        /// <summary>
        /// Writes the date in the order GetDateValue reads it, shifted by the two header bytes
        /// SendConfigMessage adds: year low, year high, month, day, hour, minute, second, then a
        /// zero, so 2024 goes out as 0xE8, 0x07. Returns true only when GetAck reports an ACK.
        /// </summary>
        public bool SetDateValue(ConfigMessage configitem, DateTime date)
        {
            byte[] l_ConfigData = new byte[8];

            // Set the date in the format fixed by the protcol
            l_ConfigData[7] = 0x00; // Reserved       
            l_ConfigData[6] = (byte)date.Second;
            l_ConfigData[5] = (byte)date.Minute;
            l_ConfigData[4] = (byte)date.Hour;
            l_ConfigData[3] = (byte)date.Day;
            l_ConfigData[2] = (byte)date.Month;
            l_ConfigData[1] = (byte)((date.Year >> 8) & 0xFF);
            l_ConfigData[0] = (byte)(date.Year & 0xFF);

            // Discarding first keeps stale input from being read as the ACK.
            this.comport.DiscardInBuffer();

            this.SendConfigMessage(MessageType.TYPE_DATA, configitem, l_ConfigData);

            // The only relevant response is the ack message which we evaluate here
            return (0x1 == this.GetAck());
        }

        /// <summary>
        /// Stores the value little-endian in data bytes 0 to 3 with four zero bytes after it; 10000
        /// goes out as 0x10, 0x27, 0x00, 0x00, which GetIntegerValue reads back as 10000.
        /// </summary>
        public bool SetIntegerValue(ConfigMessage configitem, uint value)
        {
            byte[] l_ConfigData = new byte[8];

            // Set the value in the format fixed by the protcol
            l_ConfigData[7] = 0x00; // Reserved       
            l_ConfigData[6] = 0x00; // Reserved       
            l_ConfigData[5] = 0x00; // Reserved       
            l_ConfigData[4] = 0x00; // Reserved       
            l_ConfigData[3] = (byte)((value >> 24) & 0xFF);
            l_ConfigData[2] = (byte)((value >> 16) & 0xFF);
            l_ConfigData[1] = (byte)((value >> 8) & 0xFF);
            l_ConfigData[0] = (byte)(value & 0xFF);

            this.comport.DiscardInBuffer();

            this.SendConfigMessage(MessageType.TYPE_DATA, configitem, l_ConfigData);

            // The only relevant response is the ack message which we evaluate here
            return (0x1 == this.GetAck());
        }

        /// <summary>
        /// Only the model, serial and article number strings can be written; any other item throws,
        /// including the firmware version that GetStringValue can read.
        /// </summary>
        public bool SetStringValue(ConfigMessage configitem, string value)
        {
            switch (configitem)
            {
                case ConfigMessage.MODEL_STRING_TYPE:
                case ConfigMessage.SERIAL_STRING_TYPE:
                case ConfigMessage.ARTICLE_NUMBER_TYPE:
                    {
                        bool retVal = true;
                        List<byte> l_ConfigData;

                        // Code page 1252 gives one byte per character. The bytes are padded with
                        // zeros up to 32; a longer value keeps its extra bytes in the list, but
                        // only the first 32 are sent.
                        l_ConfigData = new List<byte>(encoding.GetBytes(value));

                        // Fill the rest of the bytes:
                        while (l_ConfigData.Count < 32)
                        {
                            l_ConfigData.Add(0);
                        }

                        this.comport.DiscardInBuffer();

                        // Sends the four 8-byte parts to the base id plus 0 to 3 and waits for
                        // each ACK before the next part. All four parts are sent even after a
                        // failed ACK, and the result is true only if every part was acknowledged.
                        for (int i = 0; i < 4; i++)
                        {
                            byte[] l_ConfigPart = l_ConfigData.GetRange(i * 8, 8).ToArray();

                            this.SendConfigMessage(MessageType.TYPE_DATA, (ConfigMessage)((byte)configitem + i), l_ConfigPart);

                            // The only relevant response is the ack message which we evaluate here
                            retVal &= (0x1 == this.GetAck());
                        }

                        return retVal;
                    }

                default:
                    throw new InvalidOperationException("Setting none string as string");
            }
        }

        /// <summary>
        /// Sends the reset with up to seven signature bytes followed by the annual flag. The loop
        /// copies up to eight bytes, but the eighth is then overwritten by the flag, so
        /// "ABCDEFGHIJ" sends A to G and then 1 or 0; a shorter signature leaves zeros after it.
        /// </summary>
        public bool ResetServiceAlarm(string signature, bool isAnnualService)
        {
            byte[] signatureBytes;
            byte[] l_ConfigData = new byte[8];
            int i = 0;

            signatureBytes = encoding.GetBytes(signature);

            foreach (byte character in signatureBytes)
            {
                l_ConfigData[i] = character;

                if (++i > 7)
                {
                    break;
                }
            }

            l_ConfigData[7] = (byte)(isAnnualService ? 1 : 0);

            this.comport.DiscardInBuffer();

            this.SendConfigMessage(MessageType.TYPE_DATA, ConfigMessage.SERVICE_RESET_TYPE, l_ConfigData);

            // The only relevant response is the ack message which we evaluate here
            return (0x1 == this.GetAck());
        }

        /// <summary>
        /// Sends turnOnOff in data byte 0; the array is zero-filled when created, so every other
        /// data byte goes out as zero.
        /// </summary>
        public bool DisableEndOfLifeAlarm(ConfigMessage configitem, byte turnOnOff) 
        {
            byte[] l_ConfigData = new byte[8];

            // Set the value in the format fixed by the protcol
            l_ConfigData[7] = 0x00; // Reserved       
            l_ConfigData[6] = 0x00; // Reserved       
            l_ConfigData[5] = 0x00; // Reserved       
            l_ConfigData[4] = 0x00; // Reserved  
            l_ConfigData[3] = 0x00; // Reserved       
            l_ConfigData[4] = 0x00; // Reserved       
            l_ConfigData[1] = 0x00; // Reserved 
            l_ConfigData[0] = turnOnOff;
           
            this.comport.DiscardInBuffer();

            this.SendConfigMessage(MessageType.TYPE_DATA, configitem, l_ConfigData);

            // The only relevant response is the ack message which we evaluate here
            return (0x1 == this.GetAck());
        }

        /// <summary>
        /// Lists port names from the WMI class MSSerial_PortName and writes each instance name to
        /// the console. A ManagementException returns null rather than a list, while an empty list
        /// means the query ran and found nothing.
        /// </summary>
        public List<string> GetAvailablePorts()
        {
            List<string> portList = new List<string>();

            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSerial_PortName");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    portList.Add(queryObj["PortName"].ToString());
                    Console.WriteLine("InstanceName: {0}", queryObj["InstanceName"]);
                }
            }
            catch (ManagementException)
            {
                return null;
            }

            return portList;
        }
 
        /// <summary>
        /// Returns the DeviceID of the first Win32_SerialPort whose PNPDeviceID contains both the
        /// VID_ and PID_ patterns, or null when none matches or WMI throws a ManagementException.
        /// The device id is uppercased but the patterns are not, so VendorID and ProductID must be
        /// passed in upper case to match.
        /// </summary>
        public string FindDevice(string VendorID , string ProductID)
        {
            try
            {
                string PatternVID = string.Format("VID_{0}", VendorID);
                string PatternPID = string.Format("PID_{0}", ProductID);

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SerialPort");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    string deviceString = queryObj["PNPDeviceID"].ToString().ToUpper();

                    if (deviceString.Contains(PatternVID) && deviceString.Contains(PatternPID))
                    {
                        return queryObj["DeviceID"].ToString();
                    }
                }
            }
            catch (ManagementException)
            {
            }

            return null;
        }

        /// <summary>
        /// Sets 115200 baud, one stop bit, no parity and no handshake, then opens the port; Open
        /// throws if the port cannot be opened, and that exception reaches the caller.
        /// </summary>
        public bool Connect(string portName)
        {
            this.comport.PortName = portName;
            this.comport.BaudRate = 115200;
            this.comport.StopBits = StopBits.One;
            this.comport.Parity = Parity.None;
            this.comport.Handshake = Handshake.None;

            // Bounds every ReadByte in GetMessageFrame, so a silent device makes a read throw
            // after 5000 ms.
            this.comport.ReadTimeout = 5000;

            this.comport.NewLine = new string(
                (char)MessageFramingConstants.MessageFrameBoundaryByte, 1);

            this.comport.Open();

            if (this.comport.IsOpen)
            {
                // A remainder that is not a number makes uint.Parse throw.
                if (3 < this.comport.PortName.Length)
                {
                    this.PortNo = uint.Parse(this.comport.PortName.Substring(3));
                }

                uint version;

                // Reads the version over the open port as a handshake. A failed read returns 0, so
                // a device that does not answer or reports a version below 2 gets the port closed,
                // and Connect returns false.
                version = this.GetIntegerValue(ConfigMessage.PROTOCOL_VERSION_TYPE);

                if (version >= 2)
                {
                    this.ProtocolVersion = version;
                }
                else
                {
                    this.comport.Close();      
                }
            }

            return this.comport.IsOpen;
        }

        /// <summary>
        /// Closes the port and resets both numbers to the zeros the constructor sets; returns true
        /// once the port reports closed.
        /// </summary>
        public bool Disconnect()
        {
            this.comport.Close();
            this.ProtocolVersion = 0;
            this.PortNo = 0;
            return (false == this.comport.IsOpen);
        }

        public bool IsConnected
        {
            get
            {
                return this.comport.IsOpen;
            }
        }

        /// <summary>
        /// One SerialPort per instance, created with the object and reconfigured on each Connect.
        /// </summary>
        private SerialPort comport = new SerialPort();

        private const byte FrameBoundaryByte = MessageFramingConstants.MessageFrameBoundaryByte;

        private const byte SequenceNumberNotUsed = (byte)MessageSequenceNumber.SEQ_NO_NOT_USED;

        /// <summary>
        /// Code page 1252, shared by all instances, encodes and decodes strings and signatures at
        /// one byte per character.
        /// </summary>
        private static Encoding encoding =
            System.Text.Encoding.GetEncoding(1252);
    }
}
