/*
 * Loads hoist type definitions from *.hc_hoist_type files in a folder, one ProductionData per
 * file, named after the file. Each file is read as five lines in a fixed order: a HoistType line
 * with a number, product name, part number, safe working load and an optional Settings line with
 * PT and IRC flags. Files whose first or fourth line does not parse still produce an entry, marked
 * Invalid with zero load and type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace HoistStatisticsTool.Data
{
    class ProductionData
    {
        public string Name { get; set; }
        public string ProductName { get; set; }
        public string PartNumber { get; set; }
        public uint SafeWorkingLoad { get; set; }
        public uint HoistType { get; set; }
        public Boolean HasPT { get; set; }
        public Boolean HasIRC { get; set; }

        public ProductionData(string name, string productname, string partNumber, uint swl, uint type)
        {
            this.Name = name;
            this.ProductName = productname;
            this.PartNumber = partNumber; 
            this.SafeWorkingLoad = swl;
            this.HoistType = type;
            this.HasPT = false; // default
            this.HasIRC = false; // default
        }

        public static List<ProductionData> ProductionDataFromFiles(string folder)
        {
            List<ProductionData> data = new List<ProductionData>();

            foreach (string file in Directory.GetFiles(folder, "*.hc_hoist_type"))
            {
                using (TextReader tr = new StreamReader(file))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    // Lines past the end of the file come back null; a null product or part name
                    // is stored as is when both numbers parse.
                    string hoist = tr.ReadLine();
                    string productName = tr.ReadLine();
                    string part = tr.ReadLine();
                    string swlString = tr.ReadLine();
                    string additional = tr.ReadLine();

                    uint swl;
                    uint type = 0;

                    ProductionData pd;

                    // Needs digits after the prefix, e.g. HoistType12 gives type 12; the load line
                    // must parse as an unsigned integer too.
                    if (hoist != null && hoist.StartsWith("HoistType") && 
                        hoist.Length > "HoistType".Length &&
                        UInt32.TryParse(hoist.Substring("HoistType".Length), out type) &&
                        UInt32.TryParse(swlString, out swl))
                    {
                        pd = new ProductionData(name, productName, part, swl, type);

                        // Also handle optional settings flags
                        if ( null != additional )
                        { 
                            if( additional.StartsWith( "Settings:" ))
                            {
                                // Flags are substring matches on the text after Settings:, so
                                // Settings:PT,IRC sets both, and any text containing PT counts.
                                pd.HasPT = additional.Substring("Settings:".Length).Contains("PT");
                                pd.HasIRC = additional.Substring("Settings:".Length).Contains("IRC");
                            }
                        }
                    }
                    else
                    {
                        pd = new ProductionData(name, "Invalid", "Invalid", 0, 0);
                    }
                    data.Add(pd);
                }
            }

            return data;
        }
    }
}
