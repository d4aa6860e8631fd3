/*
 * Round-trips LiftData through its CSV and data files and pins the Crc class: CSV must read back
 * equal and rewrite byte for byte, and the data file must refuse a serialized object of another
 * type.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using FileOperations;
using HoistStatisticsTool.Data;
using Xunit;

public class LiftDataFileTests
{
    [Fact]
    public void FileReadsBackTheSameAndIsWrittenAgainTheSame()
    {
        LiftData data = TestData.Sample(DateTime.Now);
        string path = Path.GetTempFileName();
        string again = Path.GetTempFileName();
        data.WriteToCSV(path);

        LiftData read = LiftData.ReadCSV(path);
        read.WriteToCSV(again);

        Assert.Equal(data.UsageEvents, read.UsageEvents);
        Assert.Equal(data.GetValue(DataItemTypeEnum.TOTAL_LIFT_TIME), read.GetValue(DataItemTypeEnum.TOTAL_LIFT_TIME));
        Assert.Equal(File.ReadAllText(path), File.ReadAllText(again));
    }

    [Fact]
    public void DataFileReadsBackAndHoldsNothingElse()
    {
        LiftData data = TestData.Sample(DateTime.Now);
        string path = Path.GetTempFileName();
        data.WriteToDataFile(path);

        Assert.Equal(data.UsageEvents, LiftData.ReadFromDataFile(path).UsageEvents);

        using (Stream file = File.Create(path))
        {
            // A valid BinaryFormatter stream holding an ArrayList instead of LiftData must raise
            // SerializationException.
            new BinaryFormatter().Serialize(file, new ArrayList());
        }
        Assert.Throws<SerializationException>(() => LiftData.ReadFromDataFile(path));
    }

    [Fact]
    public void CrcIsIeeeAndCountsAnEmptyLineAsZero()
    {
        Crc crc = new Crc();
        // 0xCBF43926 is the well-known CRC-32 value for 123456789; empty input gives 0 because the
        // all-ones start and the final XOR cancel.
        Assert.Equal(0xCBF43926u, crc.CountCrc(Encoding.ASCII.GetBytes("123456789")));
        Assert.Equal(0u, crc.CountCrc(new byte[0]));
    }
}
