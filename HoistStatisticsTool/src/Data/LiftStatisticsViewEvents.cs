/*
 * Derives statistics for a window of days ending at a given time from a list of usage events. Each
 * Get override filters the events from the window start by type and wraps a count or sum in a
 * LiftDataItem, with no upper date bound. GetChartData instead buckets counted lift events by day,
 * week or month and reverses the buckets to read oldest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using HoistStatisticsTool.Resources;

namespace HoistStatisticsTool.Data
{
    public class LiftStatisticsViewEvents : LiftStatisticsView
    {
        /// <summary>
        /// Thresholds passed to GetCount as the minimum Duration of a long lift and the minimum
        /// Value of a heavy lift.
        /// </summary>
        const double longDuration = 10;
        const double heavyLift = 120;

        private IEnumerable<UsageEvent> usageEvents;
        private DateTime startDate;

        public ChartData ChartInfo
        {
			get { return GetChartData(usageEvents, CurrentTime, DaysInView); }
        }
		
        protected override LiftDataItem GetLiftCount()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.LiftUp, 0, 0));
        }

        protected override LiftDataItem GetLongLiftCount()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.LiftUp, longDuration, 0));
        }

        protected override LiftDataItem GetHeavyLiftCount()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.LiftUp, 0, heavyLift));
        }

        protected override LiftDataItem GetLiftTime()
        {
            // Total Duration of counted LiftUp events since startDate; zero when none match.
            var totalLiftTime = usageEvents.Where(evnt => evnt.Date >= startDate && evnt.Type == UsageEventTypeEnum.LiftUp && evnt.isCountedOnLiftStatistics).Select(evnt => evnt.Duration).Sum();

            return new LiftDataItemDouble(totalLiftTime);
        }

        protected override LiftDataItem GetLiftOverheat()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.LiftOverTemperature));
        }

        protected override LiftDataItem GetLiftOverload()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.LiftOverLoad));
        }

        protected override LiftDataItem GetPTMoveDistance()
        {
            // Sums Value of PTLeft and PTRight events since startDate, leaving out negative
            // values; unlike the lift sums, isCountedOnLiftStatistics is not checked.
            var totalDistance = usageEvents.Where(evnt => 0.0 <= evnt.Value && evnt.Date >= startDate && (evnt.Type == UsageEventTypeEnum.PTLeft || evnt.Type == UsageEventTypeEnum.PTRight)).Select(evnt => evnt.Value).Sum();

            return new LiftDataItemDouble(totalDistance);
        }

        protected override LiftDataItem GetPTOverheat()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.PTOverTemperature));
        }

        protected override LiftDataItem GetPTOverload()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.PTOverLoad));
        }

        protected override LiftDataItem GetBatteryLow()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.BatteryLow));
        }

        protected override LiftDataItem GetBatteryCriticallyLow()
        {
            return new LiftDataItemUInt32(GetCount(UsageEventTypeEnum.BatteryCriticallyLow));
        }

        public LiftStatisticsViewEvents(DateTime currentTime, IEnumerable<UsageEvent> evnts, uint lengthOfPeriod, bool hasPT)
            : base(currentTime, hasPT)
        {
            this.usageEvents = evnts;
            DaysInView = lengthOfPeriod;
            // uint times int is computed in long, so a period of 7 gives -7 and startDate lands
            // seven days before currentTime rather than wrapping.
            this.startDate = currentTime.AddDays(lengthOfPeriod * -1);
        }

        /// <summary>
        /// Counts events of the type since startDate whatever their isCountedOnLiftStatistics flag.
        /// </summary>
        private uint GetCount(UsageEventTypeEnum type)
        {
            return (uint)usageEvents.Where(evnt => evnt.Date >= startDate && evnt.Type == type).Count();
        }

        /// <summary>
        /// Counts counted events of the type since startDate whose Duration and Value reach the
        /// minimums; 0 for both keeps any with neither negative.
        /// </summary>
        private uint GetCount(UsageEventTypeEnum type, double minDuration, double minValue)
        {
            return (uint)usageEvents.
                    Where(evnt => (evnt.Date >= startDate && 
                                   evnt.Type == type &&
                                   evnt.Duration >= minDuration && 
                                   evnt.Value >= minValue &&
                                   evnt.isCountedOnLiftStatistics)).
                    Count();
        }

		public static ChartData GetChartData(
			IEnumerable<UsageEvent> allEvents,
			DateTime currentTime,
			uint daysInPeriod)
		{
			ChartData result = new ChartData();

			var dataEvents = from evnt in allEvents
							 where evnt.Type == UsageEventTypeEnum.LiftUp && evnt.isCountedOnLiftStatistics
							 select evnt;

			uint period;
			string labelFormat;
			DateTime firstPoint;
			// Periods up to 35 days chart per day, up to 180 per week, longer ones per month;
			// firstPoint is the start of the newest bucket.
			if (daysInPeriod <= 35)
			{
				result.Title = UserInterfaceResources.LiftsPerDay;
				period = 1;
				if (daysInPeriod <= 10)
				{
					labelFormat = "ddd";
				}
				else
				{
					labelFormat = UserInterfaceResources.Format_Date_MonthDay;
				}
				firstPoint = currentTime.Date;
			}
			else if (daysInPeriod <= 180)
			{
				result.Title = UserInterfaceResources.LiftsPerWeek;
				period = 7;
				labelFormat = UserInterfaceResources.Format_Date_MonthDay;
				// Latest culture week start on or before currentTime: Monday first on a Wednesday
				// gives 1 - 3 = -2; on a Sunday 1 - 0 = 1 becomes -6.
				int daysToMonday = (int)(CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek) - (int)currentTime.DayOfWeek;
				if (daysToMonday > 0)
				{
					daysToMonday -= 7;
				}
				firstPoint = currentTime.Date.AddDays(daysToMonday);
			}
			else
			{
				result.Title = UserInterfaceResources.LiftsPerMonth;
				period = 30;
				labelFormat = "MMM";
				firstPoint = currentTime.Date.AddDays(-currentTime.Day + 1);
			}


			// Rounded bucket count: 90 days give 90/7 = 12.9, so 13 weeks; 365 days give 12
			// months.
			int pointCount = (int)Math.Round((double)daysInPeriod / period);

			double[] Data = new double[pointCount];
			string[] Labels = new string[pointCount];



			// Index i is i periods before firstPoint; the arrays are filled newest first.
			for (int i = 0; i < pointCount; ++i)
			{
				DateTime xValue;
				if (period == 30)
				{
					xValue = firstPoint.AddMonths(-i);
				}
				else
				{
					xValue = firstPoint.AddDays(-i * period);
				}

				Labels[i] = xValue.ToString(labelFormat, CultureInfo.CurrentUICulture);
			}

			result.Labels = Labels.Reverse();

			foreach (var evnt in dataEvents)
			{
				int pointNumber;
				if (period == 30)
				{
					// Whole calendar months between the event and firstPoint: a March event with
					// firstPoint in May gives 2.
					pointNumber = (firstPoint.Year - evnt.Date.Year) * 12 + firstPoint.Month - evnt.Date.Month;
				}
				else
				{
					// The number of periods the event lies before firstPoint, rounded up, so bucket 0
					// takes events from firstPoint up to one period after it.
					pointNumber = (int)Math.Ceiling((firstPoint - evnt.Date).TotalDays / period);
				}
				// Drops events before the oldest bucket or after the newest, where pointNumber
				// goes negative; weekly, ten days before firstPoint gives ceil(10/7) = 2.
				if (pointNumber < pointCount && pointNumber >= 0)
				{
					Data[pointNumber] += 1;
				}
			}

			result.Data = Data.Reverse();

			return result;

		}

		public class ChartData
		{
			public string Title { get; set; }
			public IEnumerable<string> Labels { get; set; }
			public IEnumerable<double> Data { get; set; }
		}

	}
}
