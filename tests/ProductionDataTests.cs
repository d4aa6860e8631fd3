/*
 * Writes three .hc_hoist_type files to a fresh folder and checks what ProductionDataFromFiles
 * makes of them: the name comes from the file name, the type number from the first line, and the
 * PT and IRC flags from a Settings line.
 */
using System.IO;
using System.Linq;
using HoistStatisticsTool.Data;
using Xunit;

public class ProductionDataTests
{
    [Fact]
    public void ProductFilesGiveTypesFlagsAndInvalidEntries()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.WriteAllLines(Path.Combine(folder, "A.hc_hoist_type"), new[] { "HoistType3", "Hoist PT", "A-3", "250", "Settings:PT,IRC" });
        File.WriteAllLines(Path.Combine(folder, "B.hc_hoist_type"), new[] { "HoistType1", "Hoist", "A-1", "200" });
        // A first line without the HoistType prefix gives an entry with product name Invalid and
        // type 0.
        File.WriteAllLines(Path.Combine(folder, "C.hc_hoist_type"), new[] { "Type1", "Hoist", "A-1", "200" });

        // Sorting by Name fixes the order, since the order in which a directory's files are
        // enumerated is not guaranteed.
        ProductionData[] products = ProductionData.ProductionDataFromFiles(folder).OrderBy(p => p.Name).ToArray();

        Assert.Equal(new object[] { "A", "Hoist PT", "A-3", 250u, 3u, true, true },
            new object[] { products[0].Name, products[0].ProductName, products[0].PartNumber, products[0].SafeWorkingLoad, products[0].HoistType, products[0].HasPT, products[0].HasIRC });
        Assert.False(products[1].HasPT || products[1].HasIRC);
        Assert.Equal(new object[] { "Invalid", 0u }, new object[] { products[2].ProductName, products[2].HoistType });
    }
}
