using System;
using System.IO;
using System.Linq;
using System.Text;
using FileOperations;
using HoistStatisticsTool.Data;
using Xunit;

public class LiftDataFileTests
{
    [Fact]
    public void FileReadsBackTheSameValuesAndEvents()
    {
        LiftData data = TestData.Sample(DateTime.Now);
        string path = Path.GetTempFileName();
        data.WriteToCSV(path);

        LiftData read = LiftData.ReadCSV(path);

        Assert.NotNull(read);
        foreach (DataItemTypeEnum type in Enum.GetValues(typeof(DataItemTypeEnum)).Cast<DataItemTypeEnum>().Where(data.HasValue))
        {
            Assert.Equal(data.GetValue(type), read.GetValue(type));
        }
        Assert.Equal(data.UsageEvents, read.UsageEvents);
        Assert.Equal("SERVICE", read.UsageEvents.Last().Note);
    }

    [Fact]
    public void CrcIsIeeeAndCountsAnEmptyLineAsZero()
    {
        Crc crc = new Crc();
        Assert.Equal(0xCBF43926u, crc.CountCrc(Encoding.ASCII.GetBytes("123456789")));
        Assert.Equal(0u, crc.CountCrc(new byte[0]));
    }
}
