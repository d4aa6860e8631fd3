/*
 * Enumerates the kinds of usage event, with separate lift and PT variants for temperature,
 * current, load and end-position events.
 */
using System;

namespace HoistStatisticsTool.Data {
    /// <summary>
    /// Values are implicit from Unknown = 0, so new members go at the end to keep serialized values
    /// stable. Max is 24 and is not the last member.
    /// </summary>
    [Serializable()]
    public enum UsageEventTypeEnum
    {
        Unknown = 0,
        EventLogIncomplete,
        LiftUp,
        LiftDown,
        LiftOverTemperature,
        LiftOverCurrent,
        LiftOverLoad,
        LiftEndPosition,
        PTLeft,
        PTRight,
        PTOverTemperature,
        PTOverCurrent,
        PTOverLoad,
        PTEndPosition,
        BatteryLow,
        BatteryCriticallyLow,
        PowerOn,
        PowerOff,
        Charging,
        Service,
        EmergencyLowering,
        LiftBeltTension,
        Other,
        EmergencyTest,
        Max,
        UnexpectedPowerOff,
        BeltSwitch_1,
        BeltSwitch_2,
        OverTemperatureCharge,
        ChargeOverload
    };

}
