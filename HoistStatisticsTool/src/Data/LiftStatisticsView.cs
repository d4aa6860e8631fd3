/*
 * Presents hoist counters as display strings for one period, lifetime or since the last service,
 * and derives averages from them. The abstract base turns each LiftDataItem into its ValueString,
 * hides PT values when the hoist has no PT, and computes average lift time and lifts per period
 * from the count, time and DaysInView. LiftStatisticsViewCounter fetches all eleven items from a
 * LiftData once at construction and computes DaysInView from the period start date. Its two
 * factories pick the lifetime or service item types.
 */
using System;

namespace HoistStatisticsTool.Data
{
    /// <summary>
    /// Displays Statistics for online and file view. Derived classes differ by a period.
    /// The period consists of a known date, either minimum lifetime date (= production date) or service counter reset date.
    /// </summary>
    public abstract class LiftStatisticsView
    {
        /// <summary>
        /// Set once by the constructor; when false the three PT properties show the NotAvailable
        /// text without calling their getters.
        /// </summary>
        private bool hasPT = false;


        /// <summary>
        /// Derived classes return the data corresponding to the names. That could be lifetime or service counters.
        /// </summary>
        protected abstract LiftDataItem GetLiftCount();
        protected abstract LiftDataItem GetLongLiftCount();
        protected abstract LiftDataItem GetHeavyLiftCount();
        protected abstract LiftDataItem GetLiftTime();
        protected abstract LiftDataItem GetLiftOverheat();
        protected abstract LiftDataItem GetLiftOverload();
        protected abstract LiftDataItem GetPTMoveDistance();
        protected abstract LiftDataItem GetPTOverheat();
        protected abstract LiftDataItem GetPTOverload();
        protected abstract LiftDataItem GetBatteryLow();
        protected abstract LiftDataItem GetBatteryCriticallyLow();


        /// <summary>
        /// Whole days from the period start to the current time, or 0 without a start date;
        /// LiftsPerPeriod needs it above the averaging period.
        /// </summary>
        public uint DaysInView { get; protected set; }
        public DateTime CurrentTime { get; private set; }
        public string LiftCount{ get { return GetLiftCount().ValueString; } }
        public string HeavyLiftCount { get { return GetHeavyLiftCount().ValueString; } }
        public string LongLiftCount { get { return GetLongLiftCount().ValueString; } }
        public string LiftTime { get { return GetLiftTime().ValueString; } }
        public string LiftOverload { get { return GetLiftOverload().ValueString; } }
        public string LiftOverheat { get { return GetLiftOverheat().ValueString; } }

        public string PTMoveDistance { get { return hasPT ? GetPTMoveDistance().ValueString : LiftDataItem.NotAvailable.ValueString; } }
        public string PTOverload { get { return hasPT ? GetPTOverload().ValueString : LiftDataItem.NotAvailable.ValueString; } }
        public string PTOverheat { get { return hasPT ? GetPTOverheat().ValueString : LiftDataItem.NotAvailable.ValueString; } }

        public string BatteryLow { get { return GetBatteryLow().ValueString; } }
        public string BatteryCriticallyLow { get { return GetBatteryCriticallyLow().ValueString; } }


        public string AverageLiftTime
        {
            get
            {
                // Stays NotAvailable unless the count is a LiftDataItemUInt32 above zero and the
                // time a LiftDataItemDouble; for example a total time of 3600 over 120 lifts gives
                // 30.
                LiftDataItem averageTime = LiftDataItem.NotAvailable;

                LiftDataItemUInt32 lifts = GetLiftCount() as LiftDataItemUInt32;
                LiftDataItemDouble liftTime = GetLiftTime() as LiftDataItemDouble;
                if (lifts != null && liftTime != null && lifts.Value > 0)
                {
                    averageTime = new LiftDataItemDouble(liftTime.Value / lifts.Value);
                }

                return averageTime.ValueString;
            }
        }
        
        protected LiftStatisticsView( DateTime currentTime, bool hasPT )
        {
            this.CurrentTime = currentTime;
            this.hasPT = hasPT;
        }

        /// <summary>
        /// Scales the lift count to a period length: 1200 lifts over 300 days with a 30-day period
        /// gives 1200 / 300 * 30 = 120. When the view spans no more days than the period, such as
        /// 20 days for a 30-day period, NotAvailable is returned instead.
        /// </summary>
        public string LiftsPerPeriod(uint daysInAveragePeriod)
        {
            LiftDataItemUInt32 lifts = GetLiftCount() as LiftDataItemUInt32;
            // need to protect from start and end of workday etc
            if (lifts != null && this.DaysInView > 0 && this.DaysInView > daysInAveragePeriod)
            {
                return new LiftDataItemDouble(lifts.Value / (double)this.DaysInView * daysInAveragePeriod).ValueString;
            }
            else
            {
                return LiftDataItem.NotAvailable.ValueString;
            }
        }
    }

    /// <summary>
    /// Statistics that read all data items from lift data configuration
    /// </summary>
    public class LiftStatisticsViewCounter : LiftStatisticsView
    {
        /// <summary>
        /// Items fetched once at construction; a later SetValue on the LiftData replaces the cache
        /// entry but not these references.
        /// </summary>
        private LiftDataItem lifts;
        private LiftDataItem longlifts;
        private LiftDataItem heavylifts;
        private LiftDataItem lifttime;
        private LiftDataItem liftoverload;
        private LiftDataItem liftoverheat;
        private LiftDataItem ptmovedistance;
        private LiftDataItem ptoverload;
        private LiftDataItem ptoverheat;
        private LiftDataItem batterylow;
        private LiftDataItem batterycriticallylow;



        protected override LiftDataItem GetLiftCount()
        {
            return lifts;
        }

        protected override LiftDataItem GetLongLiftCount()
        {
            return longlifts;
        }

        protected override LiftDataItem GetHeavyLiftCount()
        {
            return heavylifts;
        }

        protected override LiftDataItem GetLiftTime()
        {
            return lifttime;
        }

        protected override LiftDataItem GetLiftOverheat()
        {
            return liftoverheat;
        }

        protected override LiftDataItem GetLiftOverload()
        {
            return liftoverload;
        }

        protected override LiftDataItem GetPTMoveDistance()
        {
            return ptmovedistance;
        }

        protected override LiftDataItem GetPTOverheat()
        {
            return ptoverheat;
        }

        protected override LiftDataItem GetPTOverload()
        {
            return ptoverload;
        }

        protected override LiftDataItem GetBatteryLow()
        {
            return batterylow;
        }

        protected override LiftDataItem GetBatteryCriticallyLow()
        {
            return batterycriticallylow;
        }



        /// <summary>
        /// Private so views are made only through GetTotal and GetLastService; each argument after
        /// periodstart names the item type loaded for the matching getter. The base call reads
        /// data.CurrentTime, which throws if CURRENT_TIME is not a date item.
        /// </summary>
        private LiftStatisticsViewCounter(LiftData data,
            DataItemTypeEnum periodstart, 
            DataItemTypeEnum lifts,
            DataItemTypeEnum longlifts,
            DataItemTypeEnum heavylifts,
            DataItemTypeEnum lifttime,
            DataItemTypeEnum liftoverheat,
            DataItemTypeEnum liftoverload,
            DataItemTypeEnum ptmovedistance,
            DataItemTypeEnum ptoverheat,
            DataItemTypeEnum ptoverload,
            DataItemTypeEnum batterylow,
            DataItemTypeEnum batterycriticallylow)
            : base(data.CurrentTime, data.HasPT)
        {
            this.lifts = data.GetValue(lifts);
            this.longlifts = data.GetValue(longlifts);
            this.heavylifts = data.GetValue(heavylifts);
            this.lifttime = data.GetValue(lifttime);
            this.liftoverheat = data.GetValue(liftoverheat);
            this.liftoverload = data.GetValue(liftoverload);
            this.ptmovedistance = data.GetValue(ptmovedistance);
            this.ptoverheat = data.GetValue(ptoverheat);
            this.ptoverload = data.GetValue(ptoverload);
            this.batterylow = data.GetValue(batterylow);
            this.batterycriticallylow = data.GetValue(batterycriticallylow);

            // Need days in view for average calculations
            LiftDataItemDate startdate = data.GetValue(periodstart) as LiftDataItemDate;
            // A missing or non-date start item leaves DaysInView at 0, which disables
            // LiftsPerPeriod; otherwise fractional days are truncated, so 30.9 days counts as 30.
            if (startdate != null)
            {
                DateTime currentTime = data.CurrentTime;
                this.DaysInView = (uint)(currentTime - startdate.Value).TotalDays;
            }
            else
            {
                this.DaysInView = 0;
            }
        }

        
        /// <summary>
        /// Lifetime view: production date as period start and the lifetime counters.
        /// </summary>
        public static LiftStatisticsView GetTotal(LiftData data)
        {
            return new LiftStatisticsViewCounter(data, DataItemTypeEnum.PRODUCTION_DATE,
                DataItemTypeEnum.LIFT_COUNT,
                DataItemTypeEnum.LONG_LIFT_COUNT,
                DataItemTypeEnum.HEAVY_LIFT_COUNT,
                DataItemTypeEnum.TOTAL_LIFT_TIME,
                DataItemTypeEnum.OVERHEAT_COUNT,
                DataItemTypeEnum.OVERLOAD_COUNT,
                DataItemTypeEnum.PT_DISTANCE,
                DataItemTypeEnum.PT_OVERHEAT_COUNT,
                DataItemTypeEnum.PT_OVERLOAD_COUNT,
                DataItemTypeEnum.BATTERY_LOW_COUNT,
                DataItemTypeEnum.BATTERY_CRITICALLY_LOW_COUNT);
        }

        /// <summary>
        /// Service view: service date as period start and the counters for the service period.
        /// </summary>
        public static LiftStatisticsView GetLastService(LiftData data)
        {
            return new LiftStatisticsViewCounter(data, DataItemTypeEnum.SERVICE_DATE,
                DataItemTypeEnum.SERVICE_LIFT_COUNT,
                DataItemTypeEnum.SERVICE_LONG_LIFT_COUNT,
                DataItemTypeEnum.SERVICE_HEAVY_LIFT_COUNT,
                DataItemTypeEnum.SERVICE_TOTAL_LIFT_TIME,
                DataItemTypeEnum.SERVICE_OVERHEAT_COUNT,
                DataItemTypeEnum.SERVICE_OVERLOAD_COUNT,
                DataItemTypeEnum.SERVICE_PT_DISTANCE,
                DataItemTypeEnum.SERVICE_PT_OVERHEAT_COUNT,
                DataItemTypeEnum.SERVICE_PT_OVERLOAD_COUNT,
                DataItemTypeEnum.SERVICE_BATTERY_LOW_COUNT,
                DataItemTypeEnum.SERVICE_BATTERY_CRITICALLY_LOW_COUNT);
        }

    }
}
