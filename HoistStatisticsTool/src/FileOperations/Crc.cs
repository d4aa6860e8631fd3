using System;

namespace FileOperations
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320), as used by the checksummed text files.
    /// An empty buffer counts 0.
    /// </summary>
    class Crc
    {
        public UInt32 CountCrc(byte[] data)
        {
            UInt32 crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xEDB88320) : (crc >> 1);
                }
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}
