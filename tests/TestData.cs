/*
 * Builds one LiftData as if read from a hoist at a given instant: fixed identity texts and
 * counters, dates set relative to that instant, and a usage log of lifts, one overload and one
 * service entry that the statistics and window tests check against.
 */
using System;
using HoistStatisticsTool.Data;

static class TestData
{
    // A hoist read at 'now': counters, texts, dates and a lift every second day for 400 days.
    public static LiftData Sample(DateTime now)
    {
        // Pinning the time to noon keeps each lift, logged an hour earlier, on the calendar day of
        // its offset whatever the caller's time of day.
        now = now.Date.AddHours(12);
        LiftData data = new LiftData();
        data.SetValue(DataItemTypeEnum.CURRENT_TIME, new LiftDataItemDate(now, false));
        data.SetValue(DataItemTypeEnum.PRODUCTION_DATE, new LiftDataItemDate(now.Date.AddDays(-400), true));
        // 100 days back; the window test expects the service due date 365 days after it, 265 days
        // from now.
        data.SetValue(DataItemTypeEnum.SERVICE_DATE, new LiftDataItemDate(now.Date.AddDays(-100), true));
        data.SetValue(DataItemTypeEnum.MODEL_NAME, new LiftDataItemString("Ceiling Hoist 200"));
        data.SetValue(DataItemTypeEnum.PART_NUMBER, new LiftDataItemString("A-1000"));
        data.SetValue(DataItemTypeEnum.SERIAL_NUMBER, new LiftDataItemString("SN-0042"));
        data.SetValue(DataItemTypeEnum.FIRMWARE_VERSION, new LiftDataItemString("1V2601 2024"));
        data.SetValue(DataItemTypeEnum.SAFE_WORKING_LOAD, new LiftDataItemDouble(200));
        data.SetValue(DataItemTypeEnum.LIFT_COUNT, new LiftDataItemUInt32(800));
        data.SetValue(DataItemTypeEnum.TOTAL_LIFT_TIME, new LiftDataItemDouble(4000.5));
        data.SetValue(DataItemTypeEnum.HAS_PT, new LiftDataItemUInt32(0));
        data.SetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM, new LiftDataItemUInt32(0));
        data.SetValue(DataItemTypeEnum.SERVICE_OVERLOAD_COUNT, new LiftDataItemUInt32(2));
        data.SetValue(DataItemTypeEnum.SERVICE_OVERHEAT_COUNT, new LiftDataItemUInt32(1));
        // Every second day for 400 days gives 200 lifts at 11:00. Durations cycle 5, 7, 9, 11, 13;
        // values alternate 40 and 120 as day % 4 is 0 or 2; lifts on days divisible by 10 are left
        // uncounted, 40 of the 200.
        for (int day = 0; day < 400; day += 2)
        {
            UsageEvent lift = new UsageEvent(UsageEventTypeEnum.LiftUp, now.AddDays(-day).AddHours(-1));
            lift.Duration = 5 + day % 10;
            lift.Value = 40 + (day % 4) * 40;
            lift.isCountedOnLiftStatistics = day % 10 != 0;
            data.UsageEvents.Add(lift);
        }
        UsageEvent overload = new UsageEvent(UsageEventTypeEnum.LiftOverLoad, now.AddDays(-3));
        overload.Value = 250;
        data.UsageEvents.Add(overload);
        UsageEvent service = new UsageEvent(UsageEventTypeEnum.Service, now.AddDays(-100));
        service.Note = "SERVICE";
        data.UsageEvents.Add(service);
        return data;
    }
}
