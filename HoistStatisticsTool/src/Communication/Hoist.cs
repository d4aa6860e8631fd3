/*
 * Drives one hoist over the serial protocol of its base class; AutoConnect finds the hoist's port
 * by USB vendor and product id and connects to it. GetDataItem and GetValueString pick the right
 * getter for a configuration item and scale the raw number where needed. GetEventData walks the
 * event log from newest to oldest and turns each entry into a UsageEvent. It pairs some entries
 * with ones read earlier: each ChargingOn with the last ChargingOff and each Service with the last
 * ServiceSignature.
 */
namespace HoistStatisticsTool.Communication
{
    using HoistStatisticsTool.Data;
    using System;
    using System.Collections.Generic;

    internal class Hoist : ComPort
    {
        /// <summary>
        /// Fixed ids used by AutoConnect; they are upper case because FindDevice compares them
        /// against an uppercased PNP device id.
        /// </summary>
        public Hoist()
        {
            VendorID = "0483";
            ProductID = "A126";
        }

        public string VendorID { get; private set; }

        public string ProductID { get; private set; }

        /// <summary>
        /// Chooses the getter and result type for each item. Dates use GetDateValue, with true
        /// passed for the service, production and calibration dates and false for the current date,
        /// and strings use the four-part GetStringValue read.
        /// </summary>
        public LiftDataItem GetDataItem(ConfigMessage item)
        {
            switch (item)
            {
                case ConfigMessage.DATE_TYPE:
                    return new LiftDataItemDate(this.GetDateValue(item), false);

                case ConfigMessage.MODEL_STRING_TYPE:
                case ConfigMessage.SERIAL_STRING_TYPE:
                case ConfigMessage.ARTICLE_NUMBER_TYPE:
                case ConfigMessage.FIRMWARE_VERSION_TYPE:
                    return new LiftDataItemString(this.GetStringValue(item));

                case ConfigMessage.SERVICE_DATE_TYPE:
                case ConfigMessage.PRODUCTION_DATE_TYPE:
                case ConfigMessage.CALIBRATION_DATE_TYPE:
                    return new LiftDataItemDate(this.GetDateValue(item), true);

                case ConfigMessage.LIFT_TOTAL_TIME_TYPE:
                case ConfigMessage.TOTAL_PT_RUN_DISTANCE:
                case ConfigMessage.RES_TOTAL_LIFT_UP_SECONDS:
                case ConfigMessage.RES_TOTAL_PT_RUN_DISTANCE:
                case ConfigMessage.GET_MOTOR_TEMP_TYPE:
                case ConfigMessage.GET_BRIDGE_TEMP_TYPE:
                case ConfigMessage.GET_AVERAGE_CURRENT_TYPE:
                case ConfigMessage.GET_MAX_CURRENT_TYPE:
                case ConfigMessage.GET_BATTERY_VOLTAGE_TYPE:
                case ConfigMessage.BATTERY_FULL_VALUE_TYPE:
                case ConfigMessage.BATTERY_LOW_VALUE_TYPE:
                case ConfigMessage.BATTERY_CRITICALLY_LOW_VALUE_TYPE:
                case ConfigMessage.LOAD_SWL_CURRENT_TYPE:
                case ConfigMessage.OVER_CURRENT_TYPE:
                case ConfigMessage.OVER_TEMP_TYPE:
                    // These values arrive in tenths: a raw 253 becomes 25.3.
                    return new LiftDataItemDouble(this.GetIntegerValue(item) / 10.0);

                case ConfigMessage.SWL_TYPE:
                case ConfigMessage.LOAD_40KG_CURRENT_TYPE:
                case ConfigMessage.LOAD_120KG_CURRENT_TYPE:
                    // Returned as the raw integer, without scaling.
                    return new LiftDataItemDouble(this.GetIntegerValue(item));

                case ConfigMessage.LOG_GET_NEWEST_TYPE:
                case ConfigMessage.LOG_GET_NEXT_OLDER_TYPE:
                case ConfigMessage.LOG_CLEAR_TYPE:
                case ConfigMessage.LOG_ADD_LOG_ENTRY_TYPE:
                case ConfigMessage.FIRMWARE_VERSION_PART2_TYPE:
                case ConfigMessage.FIRMWARE_VERSION_PART3_TYPE:
                case ConfigMessage.FIRMWARE_VERSION_PART4_TYPE:
                case ConfigMessage.MODEL_STRING_PART2_TYPE:
                case ConfigMessage.MODEL_STRING_PART3_TYPE:
                case ConfigMessage.MODEL_STRING_PART4_TYPE:
                case ConfigMessage.SERIAL_STRING_PART2_TYPE:
                case ConfigMessage.SERIAL_STRING_PART3_TYPE:
                case ConfigMessage.SERIAL_STRING_PART4_TYPE:
                case ConfigMessage.ARTICLE_NUMBER_PART2_TYPE:
                case ConfigMessage.ARTICLE_NUMBER_PART3_TYPE:
                case ConfigMessage.ARTICLE_NUMBER_PART4_TYPE:

                    // Log commands and the part 2 to 4 ids of split strings are not values on
                    // their own, so asking for them throws.
                    throw new ArgumentOutOfRangeException("item", "Invalid item type for a Get operation");

                default:
                    // Any other item is read as a raw unsigned integer.
                    return new LiftDataItemUInt32(this.GetIntegerValue(item));
            }
        }

        /// <summary>
        /// Gives text only for the current and service dates and the counters; any other item
        /// writes a console message and returns null. A failed date read shows 1900-01-01 in the
        /// current culture's format, and a failed counter read shows 0.
        /// </summary>
        public string GetValueString(ConfigMessage item)
        {
            switch (item)
            {
                case ConfigMessage.DATE_TYPE:
                case ConfigMessage.SERVICE_DATE_TYPE:
                    {
                        return this.GetDateValue(item).ToString();
                    }

                case ConfigMessage.LIFT_COUNT_TYPE:
                case ConfigMessage.LONG_LIFT_COUNT_TYPE:
                case ConfigMessage.HEAVY_LIFT_COUNT_TYPE:
                case ConfigMessage.OVERLOAD_COUNT_TYPE:
                case ConfigMessage.OVER_CURRENT_COUNT_TYPE:
                case ConfigMessage.OVERHEAT_COUNT_TYPE:
                case ConfigMessage.PT_OVER_CURRENT_COUNT_TYPE:
                case ConfigMessage.PT_OVERHEAT_COUNT_TYPE:
                    {
                        return this.GetIntegerValue(item).ToString();
                    }

                default:
                    {
                        Console.WriteLine("Hoist.GetValueString: Unhandled ConfigMessage");
                        return null;
                    }
            }
        }

        /// <summary>
        /// Connect is only tried when a matching port was found; exceptions from opening the port
        /// are not caught here.
        /// </summary>
        public bool AutoConnect()
        {
            string portName = this.FindDevice(this.VendorID, this.ProductID);

            return ((portName != null) && this.Connect(portName));
        }

        /// <summary>
        /// Reads the event log from newest to oldest and converts each entry to a UsageEvent.
        /// Reading stops when GetLogEntry returns null (end of log, timeout or refused frame). When
        /// cbLoad365Flag is 1 it also stops after the first dated entry more than 366 days older
        /// than currentHoistTime. callback runs once per entry, and an EventLogIncomplete marker is
        /// added when the log ends with fewer entries than expectedCount.
        /// </summary>
        public List<UsageEvent> GetEventData(DateTime currentHoistTime, Action callback, uint expectedCount, uint cbLoad365Flag)
        {
            List<UsageEvent> result = new List<UsageEvent>();
            LogEntry entry;
            UsageEvent usageEvent;
            UsageEventTypeEnum eventType;
            // Starts as a ChargingOff at currentHoistTime, so a ChargingOn with no newer
            // ChargingOff, such as the newest one, measures its charge up to the current hoist
            // time.
            LogEntry lastCharging = null;
            LogEntry lastSignature = null;
            uint receivedCount = 0;

            // Add current time as "Charging Off"
            lastCharging = new LogEntry(currentHoistTime, LogTypeEnum.ChargingOff);

            // Sends a restart request and then a next-older request before GetLogEntry sends a
            // third. No input is discarded, so GetLogEntry reads frames in arrival order, and each
            // later call sends one request and reads one reply.
            this.SendLogRequest(true);
            this.SendLogRequest(false);
            entry = this.GetLogEntry(false);

            while (null != entry)
            {
                // Counts every entry, including the ChargingOff and ServiceSignature entries that
                // add no event.
                ++receivedCount;

                switch (entry.Type)
                {
                    case LogTypeEnum.LiftUp:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.LiftUp, entry.TimeStamp);
                        // WordValue holds tenths, so 35 gives 3.5. Value is the low seven bits of
                        // ByteValue times 5, so ByteValue 0x8C gives 12 * 5 = 60. The event counts
                        // for lift statistics when the duration is at least 2 and the value at
                        // least 40.
                        usageEvent.Duration = (double)entry.WordValue / 10;
                        usageEvent.Value = (entry.ByteValue & 0x7F) * 5;
                        usageEvent.isCountedOnLiftStatistics = (2 <= usageEvent.Duration) && (40 <= usageEvent.Value);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.LiftDown:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.LiftDown, entry.TimeStamp);
                        usageEvent.Duration = (double)entry.WordValue / 10;
                        usageEvent.isCountedOnLiftStatistics = false;
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.PTLeft:
                    case LogTypeEnum.PTRight:
                        eventType = (entry.Type == LogTypeEnum.PTRight) ? UsageEventTypeEnum.PTRight : UsageEventTypeEnum.PTLeft;
                        usageEvent = new UsageEvent(eventType, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10;
                        // With the top bit of ByteValue set, the move is left out of lift
                        // statistics; otherwise the flag keeps the value UsageEvent gives it.
                        if ((entry.ByteValue & 0x80) != 0)
                        {
                             usageEvent.isCountedOnLiftStatistics = false;
                        }
                        usageEvent.Note = "m";
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.OverTemperature:
                        // ByteValue 0 marks a lift event and any other value a charging event; the
                        // same rule applies to Overload below.
                        eventType = (entry.ByteValue == 0)
                            ? UsageEventTypeEnum.LiftOverTemperature
                            : UsageEventTypeEnum.OverTemperatureCharge;
                        usageEvent = new UsageEvent(eventType, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10; // Temperature
                        usageEvent.Note = "deg C";
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.Overload:
                        eventType = (entry.ByteValue == 0)
                            ? UsageEventTypeEnum.LiftOverLoad
                            : UsageEventTypeEnum.ChargeOverload;

                        usageEvent = new UsageEvent(eventType, entry.TimeStamp);
                        usageEvent.Value = entry.WordValue; // Weight in KG
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.BatteryLow:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.BatteryLow, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10; //Voltage
                        usageEvent.Note = "V";
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.BatteryCriticallyLow:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.BatteryCriticallyLow, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10; //Voltage
                        usageEvent.Note = "V"; 
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.EndPosition:
                        eventType = UsageEventTypeEnum.Unknown;
                        // Bit 0 decides first: any value with bit 0 set is a PT end position, so
                        // 0x03 gives PTEndPosition. With bit 0 clear, bit 1 beats bit 2, so 0x06
                        // gives LiftEndPosition and 0x04 gives LiftBeltTension; no matching bit
                        // leaves Unknown.
                        if ((entry.ByteValue & 0x01) == 0)
                        {
                            if ((entry.ByteValue & 0x02) == 0x02)
                            {
                                eventType = UsageEventTypeEnum.LiftEndPosition;
                            }
                            else
                            {
                                if ((entry.ByteValue & 0x04) == 0x04)
                                {
                                    eventType = UsageEventTypeEnum.LiftBeltTension;
                                }
                            }
                        }
                        else
                        {
                            eventType = UsageEventTypeEnum.PTEndPosition;
                        }

                        usageEvent = new UsageEvent(eventType, entry.TimeStamp);

                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.PowerOn:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.PowerOn, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10; // Voltage
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.PowerOff:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.PowerOff, entry.TimeStamp);
                        usageEvent.Value = (double)entry.WordValue / 10; // Voltage
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.ChargingOn:
                        if (null != lastCharging)
                        {
                            usageEvent = new UsageEvent(UsageEventTypeEnum.Charging, entry.TimeStamp);
                            usageEvent.Value = (double)entry.WordValue / 10; // min V
                            // The duration runs from this ChargingOn to the ChargingOff read
                            // before it, which is newer since the log is read newest first: an Off
                            // at 12:00 and an On at 10:30 give 5400 seconds.
                            usageEvent.Duration = (lastCharging.TimeStamp - entry.TimeStamp).TotalSeconds;
                            result.Add(usageEvent);
                        }
                        else
                        {
                            Console.WriteLine("Charging On with out Off event.");
                        }

                        break;

                    case LogTypeEnum.ChargingOff:
                        // Kept for the ChargingOn that follows in reading order; no event is added
                        // for the Off itself.
                        lastCharging = entry;
                        break;

                    case LogTypeEnum.Service:

                        usageEvent = new UsageEvent(UsageEventTypeEnum.Service, entry.TimeStamp);

                        // Uses the signature read before this entry and then clears it, so each
                        // signature is attached to at most one Service event.
                        if (null != lastSignature)
                        {
                            usageEvent.Value = lastSignature.ByteValue;
                            usageEvent.Note = lastSignature.Signature;
                            lastSignature = null;
                        }

                        result.Add(usageEvent);

                        break;

                    case LogTypeEnum.ServiceSignature:
                        // Held until the next Service entry; no event is added for it.
                        lastSignature = entry;
                        break;

                    case LogTypeEnum.EmergencyButton:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.EmergencyLowering, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.Other:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.Other, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.EmergencyTest:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.EmergencyTest, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.Max:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.Max, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.UnexpectedPowerOff:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.UnexpectedPowerOff, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.BeltSwitch_1:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.BeltSwitch_1, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    case LogTypeEnum.BeltSwitch_2:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.BeltSwitch_2, entry.TimeStamp);
                        result.Add(usageEvent);
                        break;

                    default:
                        usageEvent = new UsageEvent(UsageEventTypeEnum.Unknown, entry.TimeStamp);
                        // Keeps the raw log type number so the entry can still be told apart from
                        // other unknown entries.
                        usageEvent.Value = (int)entry.Type;
                        result.Add(usageEvent);
                        break;
                }

                // Called for every entry read, whether or not it added an event, so it can track
                // progress against expectedCount.
                if (null != callback)
                {
                    callback();
                }

                // ChargingOff and ServiceSignature entries are left out of the age test, and a
                // signature's timestamp is built from its text bytes. The entry that triggers the
                // stop has already been added, and returning here skips the EventLogIncomplete
                // check.
                if ((1 == cbLoad365Flag) && (entry.Type != LogTypeEnum.ChargingOff) && (entry.Type != LogTypeEnum.ServiceSignature) &&
                    (currentHoistTime - entry.TimeStamp).TotalDays > 366)
                {
                  return result;
                }

                entry = this.GetLogEntry(false);
            }

            // A shortfall means GetLogEntry returned null early, at the end of the log, on a
            // timeout or on a refused frame; the marker is stamped with currentHoistTime.
            if (receivedCount < expectedCount)
            {
                usageEvent = new UsageEvent(UsageEventTypeEnum.EventLogIncomplete, currentHoistTime);
                result.Add(usageEvent);
            }

            return result;
        }
    }
}
