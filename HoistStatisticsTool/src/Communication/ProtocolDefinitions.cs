/*
 * Defines the byte values of the link protocol: message kinds, framing and escape bytes, the
 * unused sequence number, and the kinds of log entry.
 */
namespace HoistStatisticsTool.Communication {
    /// <summary>
    /// With no access modifier this enum is internal. Max is 19, yet UnexpectedPowerOff and the
    /// belt switch kinds take 20 to 22.
    /// </summary>
    enum LogTypeEnum
    {
        None = 0,
        LiftUp = 1,
        LiftDown = 2,
        PTLeft = 3,
        PTRight = 4,
        Overload = 5,
        OverTemperature = 6,
        BatteryLow = 7,
        BatteryCriticallyLow = 8,
        EndPosition = 9,
        PowerOn = 10,
        PowerOff = 11,
        ChargingOn = 12,
        ChargingOff = 13,
        Service = 14,
        ServiceSignature = 15,
        EmergencyButton = 16,
        Other = 17,
        EmergencyTest = 18,
        Max = 19,
        UnexpectedPowerOff = 20,
        BeltSwitch_1 = 21,
        BeltSwitch_2 = 22

    };
    public enum MessageType : byte
    {
        TYPE_POLL = 0x00,
        TYPE_POLL_RESP = 0x01,
        TYPE_ACK = 0x02,
        TYPE_NAK = 0x03,
        TYPE_BUTTON_PRESSED = 0x04,
        TYPE_BUTTON_RELEASED = 0x05,
        TYPE_DUMMY1 = 0x06,
        TYPE_DUMMY2 = 0x07,
        TYPE_EVENTLOG = 0x08,
        TYPE_GOTO_POS = 0x09,
        TYPE_DATA = 0x0A,
        TYPE_REQUEST = 0x0B,
        /// <summary>
        /// TYPE_MAX 0x0C is one past the last message kind, TYPE_REQUEST 0x0B.
        /// </summary>
        TYPE_MAX = 0x0C
    };
    /// <summary>
    /// Bytes that frame a message on the link; both are escaped inside a frame.
    /// </summary>
    public static class MessageFramingConstants
    {
        public const byte EscapeByte = 0x7D;
        public const byte MessageFrameBoundaryByte = 0x7E;
    };
    public enum MessageSequenceNumber : byte
    {
        /// <summary>
        /// 0x00 fills the sequence field when sequence numbering is not in use.
        /// </summary>
        SEQ_NO_NOT_USED = 0x00
    };

}
