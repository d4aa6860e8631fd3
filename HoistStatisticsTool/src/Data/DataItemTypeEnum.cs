/*
 * Enumerates the data items the tool handles for a hoist: identity fields, lifetime counters,
 * their SERVICE_ counterparts and PT travel items.
 */
using System;

namespace HoistStatisticsTool.Data {
    /// <summary>
    /// Values are implicit from 0, so inserting a member renumbers every later one and changes what
    /// stored values mean.
    /// </summary>
    [Serializable()]
    public enum DataItemTypeEnum
    {
        CURRENT_TIME = 0,
        PRODUCTION_DATE,
        SERVICE_DATE,
        MODEL_NAME,
        PART_NUMBER,
        SERIAL_NUMBER,
        FIRMWARE_VERSION,
        HAS_PT,
        HAS_IRC,
        SAFE_WORKING_LOAD,
        LIFT_COUNT,
        LONG_LIFT_COUNT,
        HEAVY_LIFT_COUNT,
        TOTAL_LIFT_TIME,
        DISABLE_END_OF_LIFE_ALARM,
        OVERLOAD_COUNT,
        OVERHEAT_COUNT,
        PT_DISTANCE,
        PT_OVERLOAD_COUNT,
        PT_OVERHEAT_COUNT,
        BATTERY_LOW_COUNT,
        BATTERY_CRITICALLY_LOW_COUNT,
        /// <summary>
        /// SERVICE_ items mirror the lifetime counters above in the same order, skipping
        /// DISABLE_END_OF_LIFE_ALARM.
        /// </summary>
        SERVICE_LIFT_COUNT,
        SERVICE_LONG_LIFT_COUNT,
        SERVICE_HEAVY_LIFT_COUNT,
        SERVICE_TOTAL_LIFT_TIME,
        SERVICE_OVERLOAD_COUNT,
        SERVICE_OVERHEAT_COUNT,
        SERVICE_PT_DISTANCE,
        SERVICE_PT_OVERLOAD_COUNT,
        SERVICE_PT_OVERHEAT_COUNT,
        SERVICE_BATTERY_LOW_COUNT,
        SERVICE_BATTERY_CRITICALLY_LOW_COUNT,
        PT_LEFT,
        PT_RIGHT,
        PT_STOP,
    };
}
