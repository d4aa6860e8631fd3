/*
 * Holds the statistics read from a hoist as a type-keyed cache of LiftDataItem values plus a list
 * of usage events, and moves them to and from two file formats. GetValue fills the cache lazily
 * through the overridable GetValueInternal, while SetValue stores values directly; both lock the
 * same dictionary. A binary data file round-trips the whole object, and reading it goes through a
 * binder that limits which types may be created. The tab-separated text file is written by
 * WriteToCSV and parsed by ReadCSV in the same section order, closed by an EOF line with a
 * checksum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Resources;
using FileOperations;

namespace HoistStatisticsTool.Data
{
    [Serializable]
    public class LiftData
    {
        /// <summary>
        /// Cache keyed by data item type. It is also the lock object for GetValue and SetValue, and
        /// GetValuesList hands out this same instance.
        /// </summary>
        Dictionary<DataItemTypeEnum, LiftDataItem> values = new Dictionary<DataItemTypeEnum, LiftDataItem>();

        /// <summary>
        /// Column separator for the text file; header, counter, event and EOF lines are all split
        /// on it.
        /// </summary>
        const char TextFileSeperator = '\t';

        /// <summary>
        /// Events written after the counter section of the text file; ReadCSV assigns a new list
        /// only after the checksum line is accepted.
        /// </summary>
        public List<UsageEvent> UsageEvents { get; set; }

        public LiftData()
        {
            UsageEvents = new List<UsageEvent>();
        }

        /// <summary>
        /// Gets a lift value. The value is requested from the hoist only once, then cached in RAM.
        /// </summary>
        public LiftDataItem GetValue(DataItemTypeEnum type)
        {
            // protect RAM data structure from two simultaneous accesses
            lock (values)
            {

                // request data from RAM
                LiftDataItem value;
                // A cached entry is returned as is, including a NotAvailable placeholder stored by
                // an earlier miss, so GetValueInternal is asked for a given type at most once per
                // instance.
                if (values.TryGetValue(type, out value))
                {
                    return value;
                }

                // request from derived classes
                value = GetValueInternal(type);
                // The result is cached even when it is NotAvailable; because the lock is held, a
                // second caller for the same type waits and then finds this entry instead of
                // adding a duplicate key.
                values.Add(type, value);

                return value;
            }
        }

        /// <summary>
        /// Derived classes may override this to supply new LiftDataItem objects.
        /// </summary>
        protected virtual LiftDataItem GetValueInternal
            (DataItemTypeEnum type)
        {
            // by default, no value is available
            return LiftDataItem.NotAvailable;
        }

        /// <summary>
        /// Only tells whether the type is in the cache; it does not call GetValueInternal, so a
        /// value never requested or set reads as absent.
        /// </summary>
        public bool HasValue(DataItemTypeEnum type)
        {
            return values.ContainsKey(type);
        }

        /// <summary>
        /// Replaces any cached entry, so later GetValue calls return this value without consulting
        /// GetValueInternal.
        /// </summary>
        public void SetValue(DataItemTypeEnum type, LiftDataItem value)
        {
            lock (values)
            {
                if (values.ContainsKey(type))
                {
                    values.Remove(type);
                }

                values.Add(type, value);
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy; enumerating it yields KeyValuePair
        /// entries of type and item.
        /// </summary>
        public ICollection GetValuesList()
        {
            return values;
        }

        // public convenience property for current time
        public DateTime CurrentTime
        {
            get
            {
                // Fetches through the cache and casts; if the item for CURRENT_TIME is not a
                // LiftDataItemDate the cast throws InvalidCastException.
                return ((LiftDataItemDate)GetValue(DataItemTypeEnum.CURRENT_TIME)).Value;
            }
        }

        // public convenience method for has pt
        public bool HasPT
        {
            get
            {
                // Uses as instead of a cast, so a missing, NotAvailable or non-UInt32 item reads
                // as false; only the exact value 1 means true.
                LiftDataItemUInt32 value = GetValue(DataItemTypeEnum.HAS_PT) as LiftDataItemUInt32;
                return value != null ? value.Value == 1 : false;
            }
        }

        /// <summary>
        /// Mapping from Lift data type to the corresponding commandline client's commands
        /// </summary>
        public static ConfigMessage DataItemToConfigMessage(DataItemTypeEnum dataItem)
        {
            // Any enum member without a case below reaches default and throws an Exception naming
            // it.
            switch (dataItem)
            {
                case DataItemTypeEnum.HAS_PT:
                    return ConfigMessage.HAS_PT_TYPE;
                case DataItemTypeEnum.HAS_IRC:
                    return ConfigMessage.HAS_IN_RAIL_CHARGING_TYPE;
                case DataItemTypeEnum.LIFT_COUNT:
                    return ConfigMessage.LIFT_COUNT_TYPE;
                case DataItemTypeEnum.LONG_LIFT_COUNT:
                    return ConfigMessage.LONG_LIFT_COUNT_TYPE;
                case DataItemTypeEnum.HEAVY_LIFT_COUNT:
                    return ConfigMessage.HEAVY_LIFT_COUNT_TYPE;
                case DataItemTypeEnum.TOTAL_LIFT_TIME:
                    return ConfigMessage.LIFT_TOTAL_TIME_TYPE;
                case DataItemTypeEnum.OVERHEAT_COUNT:
                    return ConfigMessage.OVERHEAT_COUNT_TYPE;
                case DataItemTypeEnum.OVERLOAD_COUNT:
                    return ConfigMessage.OVERLOAD_COUNT_TYPE;
                case DataItemTypeEnum.PT_OVERHEAT_COUNT:
                    return ConfigMessage.PT_OVERHEAT_COUNT_TYPE;
                case DataItemTypeEnum.PT_OVERLOAD_COUNT:
                    return ConfigMessage.PT_OVER_CURRENT_COUNT_TYPE;
                case DataItemTypeEnum.PT_DISTANCE:
                    return ConfigMessage.TOTAL_PT_RUN_DISTANCE;
                case DataItemTypeEnum.SERVICE_PT_DISTANCE:
                    return ConfigMessage.RES_TOTAL_PT_RUN_DISTANCE;
                case DataItemTypeEnum.BATTERY_CRITICALLY_LOW_COUNT:
                    return ConfigMessage.BATTERY_CRITICALLY_LOW_COUNT_TYPE;
                case DataItemTypeEnum.BATTERY_LOW_COUNT:
                    return ConfigMessage.BATTERY_LOW_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_LIFT_COUNT:
                    return ConfigMessage.RES_LIFT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_LONG_LIFT_COUNT:
                    return ConfigMessage.RES_LONG_LIFT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_HEAVY_LIFT_COUNT:
                    return ConfigMessage.RES_HEAVY_LIFT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_TOTAL_LIFT_TIME:
                    return ConfigMessage.RES_TOTAL_LIFT_UP_SECONDS;
                case DataItemTypeEnum.SERVICE_OVERHEAT_COUNT:
                    return ConfigMessage.RES_OVERHEAT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_OVERLOAD_COUNT:
                    return ConfigMessage.RES_OVERLOAD_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_PT_OVERHEAT_COUNT:
                    return ConfigMessage.RES_PT_OVERHEAT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_PT_OVERLOAD_COUNT:
                    return ConfigMessage.RES_PT_OVER_CURRENT_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_BATTERY_CRITICALLY_LOW_COUNT:
                    return ConfigMessage.RES_BATTERY_CRITICALLY_LOW_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_BATTERY_LOW_COUNT:
                    return ConfigMessage.RES_BATTERY_LOW_COUNT_TYPE;
                case DataItemTypeEnum.SERVICE_DATE:
                    return ConfigMessage.SERVICE_DATE_TYPE;
                case DataItemTypeEnum.PRODUCTION_DATE:
                    return ConfigMessage.PRODUCTION_DATE_TYPE;
                case DataItemTypeEnum.CURRENT_TIME:
                    return ConfigMessage.DATE_TYPE;
                case DataItemTypeEnum.SAFE_WORKING_LOAD:
                    return ConfigMessage.SWL_TYPE;
                case DataItemTypeEnum.MODEL_NAME:
                    return ConfigMessage.MODEL_STRING_TYPE;
                case DataItemTypeEnum.PART_NUMBER:
                    return ConfigMessage.ARTICLE_NUMBER_TYPE;
                case DataItemTypeEnum.FIRMWARE_VERSION:
                    return ConfigMessage.FIRMWARE_VERSION_TYPE;
                case DataItemTypeEnum.SERIAL_NUMBER:
                    return ConfigMessage.SERIAL_STRING_TYPE;
                case DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM:
                    return ConfigMessage.DISABLE_END_OF_LIFE_ALARM_TYPE;
                default:
                    throw new Exception("Invalid DataItemType: " + dataItem.ToString());
            }
        }

        public static LiftData ReadFromDataFile(string path)
        {
            // FileMode.Open throws if the file does not exist. The binder is installed before
            // Deserialize, so every type named in the stream is checked while the object graph is
            // built.
            using (Stream decodingStream = new FileStream(path, FileMode.Open))
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new DataFileBinder();
                return (LiftData)formatter.Deserialize(decodingStream);
            }
        }

        /// <summary>
        /// Lets a data file create only what LiftData holds: the data classes of this namespace,
        /// primitives, strings, dates and the generic collections of them. Any other type fails.
        /// </summary>
        sealed class DataFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from the names stored in the stream; a name Type.GetType
                // cannot resolve returns null and is rejected like a type outside the allowed set.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsDataFileType(type))
                {
                    throw new SerializationException("Type not allowed in a data file: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Arrays are judged by element type and generic types by namespace plus every type
            /// argument, so List&lt;string&gt; and int[] pass while a generic from another
            /// namespace, or one with a disallowed argument, fails. Enums are not primitive and
            /// pass only through the namespace check on the last line.
            /// </summary>
            static bool IsDataFileType(Type type)
            {
                if (type.IsArray)
                {
                    return IsDataFileType(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    return type.Namespace == "System.Collections.Generic" && Array.TrueForAll(type.GetGenericArguments(), IsDataFileType);
                }
                return type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) ||
                    (type.Assembly == typeof(LiftData).Assembly && type.Namespace == typeof(LiftData).Namespace);
            }
        }

        /// <summary>
        /// Serializes the whole object, cache and events alike, with BinaryFormatter;
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        public void WriteToDataFile(string path)
        {
            using (Stream encodingStream = new FileStream(path, FileMode.Create))
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(encodingStream, this);
            }
        }

        /// <summary>
        /// Writes section by section: header lines ended by a blank line, a column headline, one
        /// line per cached counter, a blank line, an event headline, one line per event, a blank
        /// line and the EOF checksum line. ReadCSV relies on this exact order and on the blank
        /// lines as section ends.
        /// </summary>
        public void WriteToCSV(string path)
        {
            // save in non-encrypted format
            using (Crc32Writer textWriter = new Crc32Writer(path))
            {
                string productText = "CalroTro Statistics Tool " +
                    string.Format(UserInterfaceResources.ProgramVersion, Application.ProductVersion);

                // file format definition
                string[] header = new string[]
                {
                    "FileFormatVersion" + TextFileSeperator + "1.0",
                    productText, 
                    "Data retrieved from hoist",
                    ""
                };
                // The empty last header entry writes the blank line that ReadCSV's header loop
                // stops on.
                foreach (var line in header)
                {
                    textWriter.WriteLine(line);
                }

                //display values
                textWriter.WriteLine(String.Join(TextFileSeperator.ToString(), new Object[] {
                    "Value Type", "Value"} ));

                // Two tab-separated placeholders, giving lines such as LIFT_COUNT, a tab and the
                // value text.
                string counterLineFormat = String.Join(TextFileSeperator.ToString(), new Object[] {
                    "{0}", "{1}"} );

                // for all enum values that have a value
                foreach (DataItemTypeEnum itemType in Enum.GetValues(typeof(DataItemTypeEnum)))
                {
                    // Only types already in the cache are written, checked before GetValue so
                    // writing never triggers GetValueInternal; NotAvailable placeholders are
                    // skipped too, and lines follow enum value order.
                    if (this.HasValue(itemType))
                    {
                        LiftDataItem item = this.GetValue(itemType);
                        if (!(item is LiftDataItemNotAvailable))
                        {
                            // The enum is written by name, which Enum.Parse in ReadCSV turns back
                            // into the type; the value text comes from the item's
                            // GetStringForFile.
                            string line = String.Format(CultureInfo.InvariantCulture, counterLineFormat, itemType, item.GetStringForFile());

                            // add help text
                            string additional = "";
                            // The help text becomes a third tab-separated field; ReadCSV tolerates
                            // it because GetLineParts enforces only a minimum count and only
                            // fields 0 and 1 are read.
                            switch (itemType)
                            {
                                case DataItemTypeEnum.LIFT_COUNT:
                                    additional = "\t(weight>~40kg,lift>2sek)";
                                    break;
                                case DataItemTypeEnum.LONG_LIFT_COUNT:
                                    additional = "\t(weight>~40kg,lift>10sek)";
                                    break;
                                case DataItemTypeEnum.HEAVY_LIFT_COUNT:
                                    additional = "\t(weight>~120kg,lift>2sek)";
                                    break;
                            }

                            textWriter.WriteLine(line + additional);
                        }
                    }
                }

                // empty line
                textWriter.WriteLine();

                // write table header row
                textWriter.WriteLine(String.Join(TextFileSeperator.ToString(), new Object[] {
                    "Event Type", "Date", "Duration", "Value", "Counted", "Note"} ));

                // Six columns in the order ReadCSV parses them: type, date, duration, value,
                // counted flag and note.
                string eventLineFormat = String.Join(TextFileSeperator.ToString(), new Object[] {
                    "{0}", "{1}", "{2}", "{3}", "{4}", "{5}"} );

                // write all data lines
                foreach (UsageEvent evt in this.UsageEvents)
                {
                    // Under the invariant culture the date is written in a form DateTime.Parse
                    // reads back with the same culture, doubles use a dot, and the bool becomes
                    // True or False for Boolean.Parse. A null Note yields an empty sixth field,
                    // which ReadCSV reads back as an empty string.
                    string line = String.Format( CultureInfo.InvariantCulture, eventLineFormat, evt.Type, evt.Date, evt.Duration, evt.Value, evt.isCountedOnLiftStatistics, evt.Note );

                    string additional = "";
                    switch (evt.Type)
                    {
                        case UsageEventTypeEnum.LiftUp:
                            // Uncounted lift-up events get a seventh field as a marker; it lands
                            // after the note and is ignored on reading.
                            if (!evt.isCountedOnLiftStatistics)
                            {
                                additional = "\t(low weight)";
                            }
                            break;
                        case UsageEventTypeEnum.LiftDown:
                        default:
                            break;
                    }
                    textWriter.WriteLine(line + additional);
                }

                // add main checksum last
                textWriter.WriteLine();
                // The checksum line must come last, after the blank line that ends the event
                // section, because ReadCSV reads it with ReadEOF once that section is done.
                textWriter.WriteCRC("EOF" + TextFileSeperator);
            }
        }

        /// <summary>
        /// Parses the format written by WriteToCSV. On any failure it shows an error box and
        /// returns null, so callers must check for null.
        /// </summary>
        public static LiftData ReadCSV(string path)
        {
            // Counts lines consumed so far; it goes into the error message to locate the failing
            // line.
            int readLines = 0;

            // read all lines into lift data
            try
            {
                LiftData liftData = new LiftData();
                string line;

                // open reader for the whole file
                using (Crc32Reader textReader = new Crc32Reader(path))
                {
                    // header consists of lines of different length --> we search until empty line
                    do
                    {
                        // Skips header lines until the first blank one; IsNullOrWhiteSpace also
                        // stops the loop on a null line.
                        line = textReader.ReadLine();
                        readLines++;
                    }
                    while (!String.IsNullOrWhiteSpace(line));

                    // skip count headline
                    line = textReader.ReadLine();
                    // Counter lines follow this headline and end at the next blank line. For
                    // example LIFT_COUNT, a tab and 120 is parsed to the enum LIFT_COUNT, built by
                    // LiftDataItemFromString and stored through SetValue, so a type listed twice
                    // keeps its later value. Enum.Parse throws on a name the enum lacks, which
                    // ends the whole read.
                    readLines++;

                    // read first counter line
                    line = textReader.ReadLine();
                    readLines++;

                    // read all counters
                    while (!String.IsNullOrWhiteSpace(line))
                    {
                        // parse all fields
                        string[] fields = GetLineParts(line, TextFileSeperator, 2);

                        // internal type conversion
                        DataItemTypeEnum type = (DataItemTypeEnum)Enum.Parse(typeof(DataItemTypeEnum), fields[0]);

                        // string to value
                        LiftDataItem item = LiftDataItemFromString(type, fields[1]);

                        // store value
                        liftData.SetValue(type, item);

                        line = textReader.ReadLine();
                        readLines++;
                    }

                    // skip event headline
                    line = textReader.ReadLine();
                    readLines++;

                    // read first event line
                    line = textReader.ReadLine();
                    readLines++;

                    // read all events
                    List<UsageEvent> events = new List<UsageEvent>();
                    while (!String.IsNullOrWhiteSpace(line))
                    {
                        // parse all fields
                        string[] fields = GetLineParts(line, TextFileSeperator, 5);
                        // Fewer than five fields throws from GetLineParts; Enum.Parse,
                        // DateTime.Parse, double.Parse and Boolean.Parse each throw on text they
                        // cannot read, which also ends the read with null.
                        UsageEventTypeEnum type = (UsageEventTypeEnum)Enum.Parse(typeof(UsageEventTypeEnum), fields[0]);
                        // AssumeLocal treats the zone-less written date as local time.
                        DateTime eventDate = DateTime.Parse(fields[1], CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        double duration = double.Parse(fields[2], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double eventValue = double.Parse(fields[3], NumberStyles.Float, CultureInfo.InvariantCulture);
                        UsageEvent evt = new UsageEvent(type, eventDate);
                        evt.Duration = duration;
                        evt.Value = eventValue;
                        evt.isCountedOnLiftStatistics = Boolean.Parse(fields[4]);

                        // older versions did not have a note, it's optional
                        if (fields.Length >= 6)
                        {
                            evt.Note = fields[5];
                        }

                        events.Add(evt);

                        line = textReader.ReadLine();
                        readLines++;
                    }

                    // read the summarizing checksum
                    line = textReader.ReadEOF();
                    readLines++;

                    // parse all fields
                    string[] endOfFile = GetLineParts(line, TextFileSeperator, 2);
                    // The last line must start with EOF. Its second field is either the word
                    // ignore, which skips the check, or a decimal number compared with the
                    // reader's running crc. Convert.ToUInt32 throws on non-numeric text, which
                    // also ends in the catch below.
                    if ( "EOF" != endOfFile[0] || (("ignore" != endOfFile[1]) && textReader.crc != Convert.ToUInt32( endOfFile[1] )))
                    {
                        throw new Exception( UserInterfaceResources.FileRead_WrongCRC );
                    }

                    // add events to data object
                    liftData.UsageEvents = events;
                }
                return liftData;
            }
            catch (Exception ex)
            {
                // Every exception in the read ends here; the message carries readLines and the
                // exception text.
                MessageBox.Show(String.Format(UserInterfaceResources.FileRead_ErrorReadingDataFile, readLines, ex.Message),
                    UserInterfaceResources.FileRead_ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Picks the item class by type: dates, strings and doubles for the listed types, and
        /// LiftDataItemUInt32 for everything else, such as counters and flags like HAS_PT.
        /// </summary>
        static LiftDataItem LiftDataItemFromString(DataItemTypeEnum type, string valueString)
        {
            switch (type)
            {
                case DataItemTypeEnum.CURRENT_TIME:
                    return new LiftDataItemDate(valueString, false);
                case DataItemTypeEnum.SERVICE_DATE:
                case DataItemTypeEnum.PRODUCTION_DATE:
                    return new LiftDataItemDate(valueString, true);
                case DataItemTypeEnum.MODEL_NAME:
                case DataItemTypeEnum.PART_NUMBER:
                case DataItemTypeEnum.SERIAL_NUMBER:
                case DataItemTypeEnum.FIRMWARE_VERSION:
                    return new LiftDataItemString(valueString);
                case DataItemTypeEnum.SAFE_WORKING_LOAD:
                case DataItemTypeEnum.TOTAL_LIFT_TIME:
                case DataItemTypeEnum.PT_DISTANCE:
                case DataItemTypeEnum.SERVICE_TOTAL_LIFT_TIME:
                case DataItemTypeEnum.SERVICE_PT_DISTANCE:
                    return new LiftDataItemDouble(valueString);
                default:
                    return new LiftDataItemUInt32(valueString);
            }
        }

        /// <summary>
        /// Helper function that returns the columns of the delimitedString split by the delimiter.
        /// </summary>
        /// <param name="expectedCount">The minimum count of items per line. Fails if fewer items are found</param>
        private static string[] GetLineParts(string delimitedString, char delimiter, int expectedCount)
        {
            // Split keeps empty fields, so A, tab, tab, B splits into three parts and an empty
            // value still gets its column.
            string[] items = delimitedString.Split(delimiter);
            if (items.Length < expectedCount)
            {
                throw new Exception(String.Format(UserInterfaceResources.FileRead_WrongItemCount, expectedCount, items.Length));
            }

            // additional fields are returned as well
            return items;
        }
    }
}
