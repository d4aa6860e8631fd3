/*
 * Names the one-byte codes that pick which hoist counter, reading, setting, log operation or
 * identity field a message refers to. The codes fall in numeric bands by kind, and each RES_ code
 * is its plain counter code with the 0x80 bit set.
 */
namespace HoistStatisticsTool.Communication {
    public enum ConfigMessage : byte
    {
        /// <summary>
        /// Counter and date codes start at 0x01; 0x02, 0x0E and 0x0F are not assigned.
        /// </summary>
        DATE_TYPE = 0x01,
        SERVICE_DATE_TYPE = 0x03,
        LIFT_COUNT_TYPE = 0x04,
        LONG_LIFT_COUNT_TYPE = 0x05,
        HEAVY_LIFT_COUNT_TYPE = 0x06,
        OVERLOAD_COUNT_TYPE = 0x07,
        OVER_CURRENT_COUNT_TYPE = 0x08,
        OVERHEAT_COUNT_TYPE = 0x09,
        PT_OVER_CURRENT_COUNT_TYPE = 0x0A,
        PT_OVERHEAT_COUNT_TYPE = 0x0B,
        LIFT_TOTAL_TIME_TYPE = 0x0C,
        TOTAL_PT_RUN_DISTANCE = 0x0D,
        CHARGING_TYPE = 0x10,
        LED_PATTERN_TYPE = 0x11,
        GET_MOTOR_TEMP_TYPE = 0x12,
        GET_BRIDGE_TEMP_TYPE = 0x13,
        GET_AVERAGE_CURRENT_TYPE = 0x14,
        GET_MAX_CURRENT_TYPE = 0x15,
        GET_SENSORS_TYPE = 0x16,
        GET_BATTERY_VOLTAGE_TYPE = 0x17,
        /// <summary>
        /// Codes 0x20 to 0x2C cover configured thresholds, calibration currents and installed
        /// options rather than counts.
        /// </summary>
        HOIST_TYPE = 0x20,
        BATTERY_FULL_VALUE_TYPE = 0x21,
        BATTERY_NORMAL_VALUE_TYPE = 0x22,
        BATTERY_LOW_VALUE_TYPE = 0x23,
        BATTERY_CRITICALLY_LOW_VALUE_TYPE = 0x24,
        LOAD_40KG_CURRENT_TYPE = 0x25,
        LOAD_120KG_CURRENT_TYPE = 0x26,
        LOAD_SWL_CURRENT_TYPE = 0x27,
        OVER_CURRENT_TYPE = 0x28,
        OVER_TEMP_TYPE = 0x29,
        HAS_PT_TYPE = 0x2A,
        HAS_IN_RAIL_CHARGING_TYPE = 0x2B,
        WEIGHT_CALIBRATION_TYPE = 0x2C,
        PROTOCOL_VERSION_TYPE = 0x30,
        POSITION_COUNTER_TYPE = 0x45,
        RUNNING_STATE_TYPE = 0x46,
        BATTERY_LOW_COUNT_TYPE = 0x47,
        BATTERY_CRITICALLY_LOW_COUNT_TYPE = 0x48,
        /// <summary>
        /// Log operations use 0x50 to 0x57; 0x54 and 0x55 are not assigned.
        /// </summary>
        LOG_GET_LOG_COUNT_TYPE = 0x50,
        LOG_CLEAR_TYPE = 0x51,
        LOG_GET_NEWEST_TYPE = 0x52,
        LOG_GET_NEXT_OLDER_TYPE = 0x53,
        LOG_ADD_LOG_ENTRY_TYPE = 0x56,
        SERVICE_RESET_TYPE = 0x57,
        /// <summary>
        /// Each text field takes four consecutive codes, one per part; for example, the model
        /// string uses 0x67 to 0x6A.
        /// </summary>
        FIRMWARE_VERSION_TYPE = 0x60,
        FIRMWARE_VERSION_PART2_TYPE = 0x61,
        FIRMWARE_VERSION_PART3_TYPE = 0x62,
        FIRMWARE_VERSION_PART4_TYPE = 0x63,
        PRODUCTION_DATE_TYPE = 0x64,
        SWL_TYPE = 0x65,
        CALIBRATION_DATE_TYPE = 0x66,
        MODEL_STRING_TYPE = 0x67,
        MODEL_STRING_PART2_TYPE = 0X68,
        MODEL_STRING_PART3_TYPE = 0X69,
        MODEL_STRING_PART4_TYPE = 0X6A,
        SERIAL_STRING_TYPE = 0x6B,
        SERIAL_STRING_PART2_TYPE = 0X6C,
        SERIAL_STRING_PART3_TYPE = 0X6D,
        SERIAL_STRING_PART4_TYPE = 0X6E,
        ARTICLE_NUMBER_TYPE = 0x6F,
        ARTICLE_NUMBER_PART2_TYPE = 0X70,
        ARTICLE_NUMBER_PART3_TYPE = 0X71,
        ARTICLE_NUMBER_PART4_TYPE = 0X72,
        /// <summary>
        /// 0x7E equals MessageFramingConstants.MessageFrameBoundaryByte, so this code is escaped
        /// whenever it appears inside a frame.
        /// </summary>
        FACTORY_RESET = 0x7E,
        /// <summary>
        /// Listed out of numeric order: 0xC9 comes right after the last RES_ code, 0xC8.
        /// </summary>
        DISABLE_END_OF_LIFE_ALARM_TYPE = 0xC9,
        /// <summary>
        /// Adding 0x80 to a counter code gives its RES_ code: LIFT_COUNT_TYPE 0x04 becomes 0x84,
        /// and BATTERY_LOW_COUNT_TYPE 0x47 becomes 0xC7.
        /// </summary>
        RES_LIFT_COUNT_TYPE = 0x84,
        RES_LONG_LIFT_COUNT_TYPE = 0x85,
        RES_HEAVY_LIFT_COUNT_TYPE = 0x86,
        RES_OVERLOAD_COUNT_TYPE = 0x87,
        RES_OVER_CURRENT_COUNT_TYPE = 0x88,
        RES_OVERHEAT_COUNT_TYPE = 0x89,
        RES_PT_OVER_CURRENT_COUNT_TYPE = 0x8A,
        RES_PT_OVERHEAT_COUNT_TYPE = 0x8B,
        RES_TOTAL_LIFT_UP_SECONDS = 0x8C,
        RES_TOTAL_PT_RUN_DISTANCE = 0x8D,
        RES_BATTERY_LOW_COUNT_TYPE = 0xC7,
        RES_BATTERY_CRITICALLY_LOW_COUNT_TYPE = 0xC8

    };


}
