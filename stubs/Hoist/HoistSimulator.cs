// Stand-in for the hoist, a USB serial device that is not to be had here.
// HoistSimulator.exe <tty> <state file>: opens the tty (one end of a socat pty pair) and answers the
// framed protocol of HoistStatisticsTool.Communication.ComPort from a state held in memory, loaded
// from the state file (which it never rewrites). It prints one line for every message it receives.
// It does not reference the tool; it compiles the tool's wire codes (ConfigMessage.cs, ProtocolDefinitions.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using HoistStatisticsTool.Communication;

namespace HoistSimulator
{
    internal enum ButtonMessage : byte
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

    internal class Simulator
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly Encoding encoding = Encoding.GetEncoding(1252);
        private static readonly DateTime epoch = new DateTime(1970, 1, 1);

        private static readonly ConfigMessage[] stringItems =
        {
            ConfigMessage.MODEL_STRING_TYPE,
            ConfigMessage.SERIAL_STRING_TYPE,
            ConfigMessage.ARTICLE_NUMBER_TYPE,
            ConfigMessage.FIRMWARE_VERSION_TYPE
        };

        private static readonly ConfigMessage[] resetCounters =
        {
            ConfigMessage.RES_LIFT_COUNT_TYPE,
            ConfigMessage.RES_LONG_LIFT_COUNT_TYPE,
            ConfigMessage.RES_HEAVY_LIFT_COUNT_TYPE,
            ConfigMessage.RES_OVERLOAD_COUNT_TYPE,
            ConfigMessage.RES_OVER_CURRENT_COUNT_TYPE,
            ConfigMessage.RES_OVERHEAT_COUNT_TYPE,
            ConfigMessage.RES_PT_OVER_CURRENT_COUNT_TYPE,
            ConfigMessage.RES_PT_OVERHEAT_COUNT_TYPE,
            ConfigMessage.RES_TOTAL_LIFT_UP_SECONDS,
            ConfigMessage.RES_TOTAL_PT_RUN_DISTANCE,
            ConfigMessage.RES_BATTERY_LOW_COUNT_TYPE,
            ConfigMessage.RES_BATTERY_CRITICALLY_LOW_COUNT_TYPE
        };

        // Every item holds 8 bytes, as they go over the wire. Items not held read 0.
        private readonly Dictionary<byte, byte[]> items = new Dictionary<byte, byte[]>();

        // Log entries oldest first, each the 8 bytes that follow type and item in a log answer.
        private readonly List<byte[]> log = new List<byte[]>();

        // Index into log of the entry last answered; -1 when the cursor is past the oldest.
        private int cursor = -1;

        // The device clock is the machine's local time plus this offset.
        private TimeSpan clockOffset = TimeSpan.Zero;

        private DateTime Clock
        {
            get
            {
                DateTime now = DateTime.Now.Add(this.clockOffset);
                return new DateTime(now.Ticks - (now.Ticks % TimeSpan.TicksPerSecond));
            }
        }

        public void Load(string stateFile)
        {
            string[] lines = File.ReadAllLines(stateFile, Encoding.UTF8);

            this.items[(byte)ConfigMessage.PROTOCOL_VERSION_TYPE] = IntegerBytes(2);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();

                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                try
                {
                    this.LoadLine(line);
                }
                catch (Exception ex)
                {
                    throw new FormatException(string.Format("{0}:{1}: {2} ({3})", stateFile, i + 1, ex.Message, line));
                }
            }
        }

        private void LoadLine(string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string rest = (words.Length > 1) ? words[1].Trim() : "";

            if (words[0] == "LOG")
            {
                this.LoadLogLine(rest);
                return;
            }

            ConfigMessage item;

            if (!Enum.TryParse(words[0], false, out item) || !Enum.IsDefined(typeof(ConfigMessage), item) || char.IsDigit(words[0][0]))
            {
                throw new FormatException("unknown item " + words[0]);
            }

            if (Array.IndexOf(stringItems, item) >= 0)
            {
                this.SetString(item, rest);
            }
            else if (rest.Length >= 10 && rest[4] == '-')
            {
                DateTime date = ParseDate(rest);

                if (item == ConfigMessage.DATE_TYPE)
                {
                    this.clockOffset = date - DateTime.Now;
                }
                else
                {
                    this.items[(byte)item] = DateBytes(date);
                }
            }
            else
            {
                this.items[(byte)item] = IntegerBytes(uint.Parse(rest, NumberStyles.None, CultureInfo.InvariantCulture));
            }
        }

        private void LoadLogLine(string text)
        {
            // <yyyy-MM-dd HH:mm:ss> <LogType name> <byte value> <word value>
            // <yyyy-MM-dd HH:mm:ss> ServiceSignature <7 characters>
            string[] words = text.Split(new[] { ' ', '\t' }, 4, StringSplitOptions.RemoveEmptyEntries);
            LogTypeEnum type;

            if (words.Length < 3)
            {
                throw new FormatException("LOG needs a date, a time and a type");
            }

            DateTime time = ParseDate(words[0] + " " + words[1]);
            string values = (words.Length > 3) ? words[3].Trim() : "";

            if (!Enum.TryParse(words[2], false, out type) || !Enum.IsDefined(typeof(LogTypeEnum), type) || char.IsDigit(words[2][0]))
            {
                throw new FormatException("unknown log type " + words[2]);
            }

            byte[] entry = new byte[8];

            if (type == LogTypeEnum.ServiceSignature)
            {
                // The 7 characters take the places of the time (0-3) and of the values (5-7).
                byte[] signature = new byte[7];
                byte[] text7 = encoding.GetBytes(values);
                Array.Copy(text7, signature, Math.Min(7, text7.Length));
                Array.Copy(signature, 0, entry, 0, 4);
                Array.Copy(signature, 4, entry, 5, 3);
            }
            else
            {
                string[] numbers = values.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                byte byteValue = (numbers.Length > 0) ? byte.Parse(numbers[0], CultureInfo.InvariantCulture) : (byte)0;
                ushort wordValue = (numbers.Length > 1) ? ushort.Parse(numbers[1], CultureInfo.InvariantCulture) : (ushort)0;

                // Seconds since 1970 of the wall-clock time, as LogEntry reads them back.
                uint seconds = (uint)(long)(time - epoch).TotalSeconds;
                entry[0] = (byte)(seconds & 0xFF);
                entry[1] = (byte)((seconds >> 8) & 0xFF);
                entry[2] = (byte)((seconds >> 16) & 0xFF);
                entry[3] = (byte)((seconds >> 24) & 0xFF);
                entry[5] = byteValue;
                entry[6] = (byte)(wordValue & 0xFF);
                entry[7] = (byte)(wordValue >> 8);
            }

            entry[4] = (byte)type;
            this.log.Add(entry);
        }

        private void SetString(ConfigMessage item, string text)
        {
            byte[] bytes = new byte[32];
            byte[] encoded = encoding.GetBytes(text);
            Array.Copy(encoded, bytes, Math.Min(32, encoded.Length));

            for (int part = 0; part < 4; part++)
            {
                byte[] partBytes = new byte[8];
                Array.Copy(bytes, part * 8, partBytes, 0, 8);
                this.items[(byte)((byte)item + part)] = partBytes;
            }
        }

        private static DateTime ParseDate(string text)
        {
            return DateTime.ParseExact(text, new[] { DateFormat, "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        private static byte[] IntegerBytes(uint value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24), 0, 0, 0, 0 };
        }

        private static byte[] DateBytes(DateTime date)
        {
            return new byte[]
            {
                (byte)(date.Year & 0xFF), (byte)(date.Year >> 8), (byte)date.Month, (byte)date.Day,
                (byte)date.Hour, (byte)date.Minute, (byte)date.Second, 0
            };
        }

        private static DateTime? DateFromBytes(byte[] data, int offset)
        {
            try
            {
                return new DateTime(
                    data[offset] + (data[offset + 1] << 8),
                    data[offset + 2],
                    data[offset + 3],
                    data[offset + 4],
                    data[offset + 5],
                    data[offset + 6]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        // Same algorithm as ComPort.CalculateChecksum.
        private static ushort CalculateChecksum(byte[] buffer, int offset, int count)
        {
            ushort checksum = 0xFFFF;

            for (int i = offset; i < offset + count; i++)
            {
                ushort currentValue = buffer[i];
                currentValue ^= (byte)checksum;
                currentValue ^= (byte)(currentValue << 4);
                ushort q = currentValue;
                checksum = (ushort)((checksum >> 8) ^ (q << 8) ^ (q << 3) ^ (q >> 4));
            }

            return checksum;
        }

        private static void AddEscaped(List<byte> frame, byte value)
        {
            if (value == MessageFramingConstants.MessageFrameBoundaryByte || value == MessageFramingConstants.EscapeByte)
            {
                frame.Add(MessageFramingConstants.EscapeByte);
                frame.Add((byte)(value ^ 0x20));
            }
            else
            {
                frame.Add(value);
            }
        }

        private static byte[] PrepareMessage(byte[] payload)
        {
            List<byte> frame = new List<byte>();
            ushort checksum = CalculateChecksum(payload, 0, payload.Length);

            frame.Add(MessageFramingConstants.MessageFrameBoundaryByte);
            AddEscaped(frame, 0); // sequence number, not used
            AddEscaped(frame, (byte)payload.Length);

            foreach (byte value in payload)
            {
                AddEscaped(frame, value);
            }

            AddEscaped(frame, (byte)(checksum & 0xFF));
            AddEscaped(frame, (byte)(checksum >> 8));
            frame.Add(MessageFramingConstants.MessageFrameBoundaryByte);
            return frame.ToArray();
        }

        public void Run(string tty)
        {
            string lastError = null;

            while (true)
            {
                try
                {
                    using (FileStream port = new FileStream(tty, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        Print("HoistSimulator: serving " + tty);
                        lastError = null;
                        this.Serve(port);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    if (ex.Message != lastError)
                    {
                        Print("HoistSimulator: " + tty + ": " + ex.Message + " (retrying)");
                        lastError = ex.Message;
                    }

                    Thread.Sleep(1000);
                }
            }
        }

        private void Serve(Stream port)
        {
            List<byte> raw = new List<byte>();

            while (true)
            {
                int value = port.ReadByte();

                if (value < 0)
                {
                    throw new EndOfStreamException("end of input");
                }

                if (value != MessageFramingConstants.MessageFrameBoundaryByte)
                {
                    raw.Add((byte)value);
                }
                else if (raw.Count > 0)
                {
                    byte[] answer = this.HandleFrame(raw);
                    raw.Clear();

                    if (answer != null)
                    {
                        byte[] frame = PrepareMessage(answer);
                        port.Write(frame, 0, frame.Length);
                        port.Flush();
                    }
                }
            }
        }

        // Handles the bytes between two boundary bytes; returns the payload to answer, or null.
        private byte[] HandleFrame(List<byte> raw)
        {
            List<byte> unescaped = new List<byte>();
            bool escape = false;

            foreach (byte value in raw)
            {
                if (escape)
                {
                    unescaped.Add((byte)(value ^ 0x20));
                    escape = false;
                }
                else if (value == MessageFramingConstants.EscapeByte)
                {
                    escape = true;
                }
                else
                {
                    unescaped.Add(value);
                }
            }

            byte[] frame = unescaped.ToArray();

            if (frame.Length < 4 || frame.Length != frame[1] + 4 ||
                CalculateChecksum(frame, 2, frame[1]) != frame[frame.Length - 2] + (frame[frame.Length - 1] << 8))
            {
                Print("bad frame ignored: " + Hex(raw.ToArray(), 0, raw.Count));
                return null;
            }

            byte[] payload = new byte[frame[1]];
            Array.Copy(frame, 2, payload, 0, payload.Length);

            string received = (payload.Length > 0) ? TypeName(payload[0]) : "(empty)";
            byte[] answer = null;
            string answerText = null;

            if (payload.Length == 2 && payload[0] == (byte)MessageType.TYPE_REQUEST)
            {
                received += " " + ItemName(payload[1]);
                answer = this.Request(payload[1], out answerText);
            }
            else if (payload.Length == 10 && payload[0] == (byte)MessageType.TYPE_DATA)
            {
                received += " " + ItemName(payload[1]) + " " + Hex(payload, 2, 8);
                answer = this.Write(payload, out answerText);
            }
            else if (payload.Length == 2 &&
                (payload[0] == (byte)MessageType.TYPE_BUTTON_PRESSED || payload[0] == (byte)MessageType.TYPE_BUTTON_RELEASED))
            {
                received += " " + (Enum.IsDefined(typeof(ButtonMessage), payload[1]) ? ((ButtonMessage)payload[1]).ToString() : Hex(payload, 1, 1));
            }
            else
            {
                received += " " + Hex(payload, 0, payload.Length) + " (ignored)";
            }

            Print((answerText == null) ? received : (received + " -> " + answerText));
            return answer;
        }

        private byte[] Request(byte item, out string answerText)
        {
            byte[] data;

            switch ((ConfigMessage)item)
            {
                case ConfigMessage.DATE_TYPE:
                    data = DateBytes(this.Clock);
                    answerText = "DATA " + this.Clock.ToString(DateFormat, CultureInfo.InvariantCulture);
                    break;

                case ConfigMessage.LOG_GET_LOG_COUNT_TYPE:
                    data = IntegerBytes((uint)this.log.Count);
                    answerText = "DATA " + this.log.Count;
                    break;

                case ConfigMessage.LOG_GET_NEWEST_TYPE:
                    this.cursor = this.log.Count - 1;
                    return this.LogAnswer(item, out answerText);

                case ConfigMessage.LOG_GET_NEXT_OLDER_TYPE:
                    if (this.cursor >= 0)
                    {
                        --this.cursor;
                    }

                    return this.LogAnswer(item, out answerText);

                default:
                    if (!this.items.TryGetValue(item, out data))
                    {
                        data = new byte[8];
                    }

                    answerText = "DATA " + Hex(data, 0, 8);
                    break;
            }

            byte[] answer = new byte[10];
            answer[0] = (byte)MessageType.TYPE_DATA;
            answer[1] = item;
            Array.Copy(data, 0, answer, 2, 8);
            return answer;
        }

        private byte[] LogAnswer(byte item, out string answerText)
        {
            if (this.cursor < 0)
            {
                answerText = "NAK (no older entry)";
                return new byte[] { (byte)MessageType.TYPE_NAK, item };
            }

            byte[] entry = this.log[this.cursor];
            byte[] answer = new byte[10];
            answer[0] = (byte)MessageType.TYPE_EVENTLOG;
            answer[1] = item;
            Array.Copy(entry, 0, answer, 2, 8);

            LogTypeEnum type = (LogTypeEnum)entry[4];
            answerText = string.Format("EVENTLOG #{0} ", this.cursor + 1);

            if (type == LogTypeEnum.ServiceSignature)
            {
                byte[] signature = { entry[0], entry[1], entry[2], entry[3], entry[5], entry[6], entry[7] };
                answerText += "ServiceSignature '" + encoding.GetString(signature).TrimEnd('\0') + "'";
            }
            else
            {
                uint seconds = (uint)(entry[0] + (entry[1] << 8) + (entry[2] << 16) + (entry[3] << 24));
                answerText += string.Format(
                    "{0} {1} {2} {3}",
                    epoch.AddSeconds(seconds).ToString(DateFormat, CultureInfo.InvariantCulture),
                    Enum.IsDefined(typeof(LogTypeEnum), type) ? type.ToString() : entry[4].ToString(CultureInfo.InvariantCulture),
                    entry[5],
                    entry[6] + (entry[7] << 8));
            }

            return answer;
        }

        private byte[] Write(byte[] payload, out string answerText)
        {
            byte item = payload[1];
            byte[] data = new byte[8];
            Array.Copy(payload, 2, data, 0, 8);
            answerText = "ACK";

            switch ((ConfigMessage)item)
            {
                case ConfigMessage.DATE_TYPE:
                    DateTime? date = DateFromBytes(data, 0);

                    if (date == null)
                    {
                        answerText = "NAK (not a date)";
                        return new byte[] { (byte)MessageType.TYPE_NAK, item };
                    }

                    this.clockOffset = date.Value - DateTime.Now;
                    answerText += ", clock set to " + date.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
                    break;

                case ConfigMessage.LOG_CLEAR_TYPE:
                    this.log.Clear();
                    this.cursor = -1;
                    answerText += ", log cleared";
                    break;

                case ConfigMessage.SERVICE_RESET_TYPE:
                    foreach (ConfigMessage counter in resetCounters)
                    {
                        this.items[(byte)counter] = new byte[8];
                    }

                    DateTime now = this.Clock;
                    this.items[(byte)ConfigMessage.SERVICE_DATE_TYPE] = DateBytes(now);
                    answerText += string.Format(
                        ", service reset: signature '{0}', annual {1}, service date {2}",
                        encoding.GetString(data, 0, 7).TrimEnd('\0'),
                        data[7],
                        now.ToString(DateFormat, CultureInfo.InvariantCulture));
                    break;

                default:
                    this.items[item] = data;
                    break;
            }

            return new byte[] { (byte)MessageType.TYPE_ACK, item };
        }

        private static string TypeName(byte type)
        {
            return Enum.IsDefined(typeof(MessageType), type) ? ((MessageType)type).ToString().Substring(5) : "TYPE_" + Hex(new[] { type }, 0, 1);
        }

        private static string ItemName(byte item)
        {
            return Enum.IsDefined(typeof(ConfigMessage), item) ? ((ConfigMessage)item).ToString() : "item " + Hex(new[] { item }, 0, 1);
        }

        private static string Hex(byte[] data, int offset, int count)
        {
            return BitConverter.ToString(data, offset, count).Replace('-', ' ');
        }

        private static void Print(string line)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + line);
            Console.Out.Flush();
        }
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: HoistSimulator.exe <tty> <state file>");
                return 2;
            }

            Simulator simulator = new Simulator();

            try
            {
                simulator.Load(args[1]);
            }
            catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("HoistSimulator: " + ex.Message);
                return 1;
            }

            simulator.Run(args[0]);
            return 0;
        }
    }
}
