/*
 * Checks the lift statistics views against hand-built event lists and the sample data: the event
 * view counts lifts inside a day window, the counter view averages stored totals over the days
 * since a start date, and the chart data picks its bucket size and title from the requested
 * period. Every case uses the fixed Now, so expected counts and day labels stay the same on each
 * run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using HoistStatisticsTool.Data;
using HoistStatisticsTool.Resources;
using Xunit;

public class StatisticsViewTests
{
    /// <summary>
    /// 2024-03-10 is a Sunday, which the week-bucket test relies on.
    /// </summary>
    static readonly DateTime Now = new DateTime(2024, 3, 10, 12, 0, 0);

    /// <summary>
    /// Builds a LiftUp event; counted defaults to true, so only lifts meant to be skipped pass
    /// false.
    /// </summary>
    static UsageEvent Lift(DateTime date, double duration, double value, bool counted = true)
    {
        UsageEvent lift = new UsageEvent(UsageEventTypeEnum.LiftUp, date);
        lift.Duration = duration;
        lift.Value = value;
        lift.isCountedOnLiftStatistics = counted;
        return lift;
    }

    [Fact]
    public void EventViewCountsLongHeavyAndCountedLiftsInItsPeriod()
    {
        // Inside the 7-day window are the lifts at -1 and -2 days; the one at -3 is uncounted and
        // the one at -8 falls outside. That gives 2 lifts, time 12 + 4 = 16 and average 16 / 2 =
        // 8. Only the duration-12 lift is long and only the value-120 one heavy, and the overload
        // adds to LiftOverload, not to the lifts.
        List<UsageEvent> events = new List<UsageEvent>
        {
            Lift(Now.AddDays(-1), 12, 40),
            Lift(Now.AddDays(-2), 4, 120),
            Lift(Now.AddDays(-3), 30, 200, false),
            Lift(Now.AddDays(-8), 30, 200),
            new UsageEvent(UsageEventTypeEnum.LiftOverLoad, Now.AddDays(-1)),
        };

        LiftStatisticsView view = new LiftStatisticsViewEvents(Now, events, 7, false);

        Assert.Equal("2", view.LiftCount);
        Assert.Equal("1", view.LongLiftCount);
        Assert.Equal("1", view.HeavyLiftCount);
        Assert.Equal("16", view.LiftTime);
        Assert.Equal("8", view.AverageLiftTime);
        Assert.Equal("1", view.LiftOverload);
        Assert.Equal(UserInterfaceResources.NotAvailable, view.PTMoveDistance);
    }

    [Fact]
    public void CounterViewAveragesOverTheDaysSinceItsStartDate()
    {
        LiftData data = TestData.Sample(Now);

        LiftStatisticsView total = LiftStatisticsViewCounter.GetTotal(data);

        // TestData sets the production date 400 days back and the counter to 800, so 800 / 400 = 2
        // a day and 60 per 30 days; a period as long as the whole view is expected to read
        // NotAvailable.
        Assert.Equal(400u, total.DaysInView);
        Assert.Equal("2", total.LiftsPerPeriod(1));
        Assert.Equal("60", total.LiftsPerPeriod(30));
        Assert.Equal(UserInterfaceResources.NotAvailable, total.LiftsPerPeriod(400));
        Assert.Equal(UserInterfaceResources.NotAvailable, LiftStatisticsViewCounter.GetLastService(data).LiftCount);
    }

    [Fact]
    public void DailyChartHasOnePointADayNewestLast()
    {
        // Counted lifts today, yesterday and two days ago give 1 in each of the last three slots;
        // the uncounted lift adds nothing to yesterday, and the lift 10 days back lies outside the
        // 7-day chart.
        UsageEvent[] events =
        {
            Lift(Now.Date.AddHours(8), 5, 40),
            Lift(Now.Date.AddDays(-1).AddHours(8), 5, 40),
            Lift(Now.Date.AddDays(-1).AddHours(9), 5, 40, false),
            Lift(Now.Date.AddDays(-2), 5, 40),
            Lift(Now.AddDays(-10), 5, 40),
        };

        LiftStatisticsViewEvents.ChartData chart = LiftStatisticsViewEvents.GetChartData(events, Now, 7);

        Assert.Equal(UserInterfaceResources.LiftsPerDay, chart.Title);
        Assert.Equal(new double[] { 0, 0, 0, 0, 1, 1, 1 }, chart.Data);
        Assert.Equal(Now.ToString("ddd", System.Globalization.CultureInfo.CurrentUICulture), chart.Labels.Last());
    }

    [Fact]
    public void LongerPeriodsAreChartedByWeekAndByMonth()
    {
        // Now is a Sunday; the start of the week before the one that holds it, for the UI culture.
        DateTime weekStart = Now.Date.AddDays(-7 - (7 - (int)CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek) % 7);
        // With Sunday first the offset is 0 and weekStart is 3 March; with Monday it is (7 - 1) %
        // 7 = 6, giving 26 February. Either way it lands in slot 11 of 13, next to the week
        // holding Now, and 15 January, 55 days back, still falls inside the 13 weeks.
        UsageEvent[] events = { Lift(new DateTime(2024, 1, 15), 5, 40), Lift(weekStart, 5, 40) };

        LiftStatisticsViewEvents.ChartData weeks = LiftStatisticsViewEvents.GetChartData(events, Now, 90);
        LiftStatisticsViewEvents.ChartData months = LiftStatisticsViewEvents.GetChartData(events, Now, 365);

        Assert.Equal(UserInterfaceResources.LiftsPerWeek, weeks.Title);
        Assert.Equal(13, weeks.Data.Count());
        Assert.Equal(2, weeks.Data.Sum());
        Assert.Equal(1, weeks.Data.ElementAt(11));
        Assert.Equal(UserInterfaceResources.LiftsPerMonth, months.Title);
        Assert.Equal(12, months.Labels.Count());
        // Index 9 fits twelve months from April 2023 to March 2024 with the newest last, which
        // puts January at index 9.
        Assert.Equal(1, months.Data.ElementAt(9));
    }
}
