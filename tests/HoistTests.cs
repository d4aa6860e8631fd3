/*
 * Drives Hoist against a simulated hoist whose state lines read "<TYPE> <value>" or "LOG <date>
 * <time> <kind> <a> <b>", connecting through the WMI listing the simulator points to, then checks
 * reads, scaling, event decoding and acknowledged writes; each hoist is disconnected before its
 * simulator is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Data;
using Xunit;

public class HoistTests
{
    [Fact]
    public void AutoConnectFindsAndOpensThePortListedByWmi()
    {
        using (new SimulatedHoist("SWL_TYPE 200"))
        {
            Hoist hoist = new Hoist();
            Assert.True(hoist.AutoConnect());
            // 7 and 2 are the port and protocol version the simulated hoist presents.
            Assert.Equal(7u, hoist.PortNo);
            Assert.Equal(2u, hoist.ProtocolVersion);
            hoist.Disconnect();

            // An empty file lists no serial ports, so AutoConnect has nothing to open and returns
            // false; Dispose later clears the variable.
            Environment.SetEnvironmentVariable("WMI_INSTANCES", Path.GetTempFileName());
            Assert.False(new Hoist().AutoConnect());
        }
    }

    [Fact]
    public void DataItemsAreReadByKindWithTenthsScaled()
    {
        using (new SimulatedHoist("LIFT_TOTAL_TIME_TYPE 253", "SWL_TYPE 200", "LIFT_COUNT_TYPE 1843",
            "MODEL_STRING_TYPE Ceiling Hoist 200", "SERVICE_DATE_TYPE 2024-10-30 12:21:43"))
        {
            Hoist hoist = new Hoist();
            hoist.AutoConnect();

            // 253 is in tenths and reads as 25.3, compared to three places as a double; SWL 200
            // reads back unscaled.
            Assert.Equal(25.3, ((LiftDataItemDouble)hoist.GetDataItem(ConfigMessage.LIFT_TOTAL_TIME_TYPE)).Value, 3);
            Assert.Equal(200, ((LiftDataItemDouble)hoist.GetDataItem(ConfigMessage.SWL_TYPE)).Value);
            Assert.Equal(1843u, ((LiftDataItemUInt32)hoist.GetDataItem(ConfigMessage.LIFT_COUNT_TYPE)).Value);
            Assert.Equal("Ceiling Hoist 200", ((LiftDataItemString)hoist.GetDataItem(ConfigMessage.MODEL_STRING_TYPE)).Value);
            Assert.Equal(new DateTime(2024, 10, 30, 12, 21, 43), ((LiftDataItemDate)hoist.GetDataItem(ConfigMessage.SERVICE_DATE_TYPE)).Value);
            hoist.Disconnect();
        }
    }

    static readonly string[] Log =
    {
        "DATE_TYPE 2025-06-02 09:30:00",
        "LOG 2024-01-10 08:00:00 LiftUp 8 30",
        "LOG 2024-05-01 08:00:00 LiftUp 8 30",
        "LOG 2025-05-01 10:00:00 Service 0 0",
        "LOG 2025-05-01 10:00:00 ServiceSignature TECHNIC",
        "LOG 2025-06-01 10:00:00 LiftUp 136 25",
        "LOG 2025-06-01 10:05:00 LiftUp 8 15",
        "LOG 2025-06-01 20:00:00 ChargingOn 0 125",
        "LOG 2025-06-01 22:00:00 ChargingOff 0 0",
        "LOG 2025-06-02 08:00:00 ChargingOn 0 130",
    };

    /// <summary>
    /// Each call starts a fresh simulator with Log and passes the hoist's own clock, 2025-06-02
    /// 09:30, as the time of the read.
    /// </summary>
    static List<UsageEvent> ReadEvents(uint expected, uint load365Flag)
    {
        using (new SimulatedHoist(Log))
        {
            Hoist hoist = new Hoist();
            hoist.AutoConnect();
            DateTime clock = ((LiftDataItemDate)hoist.GetDataItem(ConfigMessage.DATE_TYPE)).Value;
            List<UsageEvent> events = hoist.GetEventData(clock, null, expected, load365Flag);
            hoist.Disconnect();
            return events;
        }
    }

    [Fact]
    public void EventLogBecomesEventsNewestFirst()
    {
        List<UsageEvent> events = ReadEvents(9, 0);

        // Nine entries give seven events: ChargingOff closes the charge before it and
        // ServiceSignature becomes the note of the Service.
        Assert.Equal(new[] { UsageEventTypeEnum.Charging, UsageEventTypeEnum.Charging, UsageEventTypeEnum.LiftUp, UsageEventTypeEnum.LiftUp,
            UsageEventTypeEnum.Service, UsageEventTypeEnum.LiftUp, UsageEventTypeEnum.LiftUp }, events.Select(e => e.Type).ToArray());
        // a charge still running is closed at the time of the read, an earlier one at its ChargingOff
        Assert.InRange(events[0].Duration, 5400, 5460);
        // 08:00 to the 09:30 clock is 5400 s, and the range allows up to a minute more; the
        // earlier charge ran 20:00 to 22:00, 7200 s, and 125 reads as 12.5.
        Assert.Equal(7200, events[1].Duration);
        Assert.Equal(12.5, events[1].Value);
        // the load is the low 7 bits in steps of 5, the duration in tenths; at least 2 s and 40 count
        Assert.Equal(new[] { 40.0, 2.5 }, new[] { events[3].Value, events[3].Duration });
        // events[3] is the 10:00 lift: 136 is 0x88, whose low 7 bits are 8, times 5 gives 40, and
        // 25 tenths give 2.5 s; events[2] lasts only 1.5 s.
        Assert.True(events[3].isCountedOnLiftStatistics);
        Assert.False(events[2].isCountedOnLiftStatistics);
        Assert.Equal("TECHNIC", events[4].Note);
    }

    [Fact]
    public void LastYearLoadStopsAtTheFirstEntryOlderThan366Days()
    {
        // 366 days before 2025-06-02 09:30 is 2024-06-01 09:30; 2024-05-01 is the first entry
        // before that and is still kept, while 2024-01-10 is dropped, leaving 6.
        List<UsageEvent> events = ReadEvents(9, 1);

        Assert.Equal(new DateTime(2024, 5, 1, 8, 0, 0), events.Last().Date);
        Assert.Equal(6, events.Count);
    }

    [Fact]
    public void MissingEntriesAreFlagged()
    {
        // Twelve entries are expected but the log has nine, so the list ends in an
        // EventLogIncomplete entry.
        Assert.Equal(UsageEventTypeEnum.EventLogIncomplete, ReadEvents(12, 0).Last().Type);
    }

    [Fact]
    public void WriteIsAcknowledgedAndReadsBackAndARefusedWriteFails()
    {
        using (new SimulatedHoist("SWL_TYPE 200"))
        {
            Hoist hoist = new Hoist();
            hoist.AutoConnect();

            // A set returns true on the hoist's acknowledgement, and the reads that follow show
            // the values were stored.
            Assert.True(hoist.SetIntegerValue(ConfigMessage.SWL_TYPE, 150));
            Assert.True(hoist.SetStringValue(ConfigMessage.SERIAL_STRING_TYPE, "SN-77"));
            Assert.Equal(150, ((LiftDataItemDouble)hoist.GetDataItem(ConfigMessage.SWL_TYPE)).Value);
            Assert.Equal("SN-77", ((LiftDataItemString)hoist.GetDataItem(ConfigMessage.SERIAL_STRING_TYPE)).Value);
            // the hoist answers NAK to a clock that is no date
            Assert.False(hoist.SetIntegerValue(ConfigMessage.DATE_TYPE, 0));
            hoist.Disconnect();
        }
    }
}
