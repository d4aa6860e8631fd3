using System;
using System.Linq;
using System.Globalization;
using HoistStatisticsTool.Resources;

namespace HoistStatisticsTool.Data
{
    /// <summary>
    /// Class used to define a base data item.
    /// </summary>
    [Serializable]
    public abstract class LiftDataItem
    {
        /// <summary>
        /// One shared instance; equality is by type, so any LiftDataItemNotAvailable compares
        /// equal.
        /// </summary>
        private static LiftDataItem notAvailable = new LiftDataItemNotAvailable();

        private string dataType;
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="typeName">Data type.</param>
        protected LiftDataItem(string typeName)
        {
            dataType = typeName;
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public abstract string GetValueString(IFormatProvider provider);

        /// <summary>
        /// String method of the value get in a format of current UI format provider.
        /// </summary>
        public string ValueString
        {
            get
            {
                return GetValueString(CultureInfo.CurrentUICulture);
            }
        }
        /// <summary>
        /// String method of the value get in a format of invariant format provider.
        /// </summary>
        public virtual string GetStringForFile()
        {
            return GetValueString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Not available data item.
        /// </summary>
        public static LiftDataItem NotAvailable
        {
            get
            {
                return notAvailable;
            }
        }
        /// <summary>
        /// String method of the value get and prepending value type.
        /// </summary>
        public override string ToString()
        {
            return dataType + ": " + ValueString;
        }
    }

    [Serializable]
    public class LiftDataItemNotAvailable : LiftDataItem
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public LiftDataItemNotAvailable()
            : base("N/A")
        {
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public override string GetValueString(IFormatProvider provider)
        {
            return UserInterfaceResources.NotAvailable;
        }
        /// <summary>
        /// Function to check if an object is equal or not.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return (obj is LiftDataItemNotAvailable);
        }
        /// <summary>
        /// Function to retrieves a hashvalue.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return typeof(LiftDataItemNotAvailable).GetHashCode();
        }
    }

    /// <summary>
    /// Class used to define a Hoist UInt32 data item.
    /// </summary>
    [Serializable]
    public class LiftDataItemUInt32 : LiftDataItem
    {
        /// <summary>
        /// Gets or sets a value.
        /// </summary>
        public uint Value
        {
            get;
            set;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="value">Data value.</param>
        public LiftDataItemUInt32(uint value)
            : base("UInt32")
        {
            Value = value;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="stringValueFromFile">String data from a file.</param>
        public LiftDataItemUInt32(string stringValueFromFile)
            : this(UInt32.Parse(stringValueFromFile, CultureInfo.InvariantCulture))
        {
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public override string GetValueString(IFormatProvider provider)
        {
            return Value.ToString(provider);
        }
        /// <summary>
        /// Function to check if an object is equal or not.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        public override bool Equals(object obj)
        {
            LiftDataItemUInt32 other = obj as LiftDataItemUInt32;

            if (other == null)
            {
                return false;
            }

            return (other.Value == this.Value);
        }
        /// <summary>
        /// Function to retrieves a hashvalue.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
    /// <summary>
    /// Class used to define a string data item.
    /// </summary>
    [Serializable]
    public class LiftDataItemString : LiftDataItem
    {
        /// <summary>
        /// Gets or sets a value.
        /// </summary>
        public string Value
        {
            get;
            set;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="value">Data value.</param>
        public LiftDataItemString(string value)
            : base("String")
        {
            Value = value;
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public override string GetValueString(IFormatProvider provider)
        {
            return Value;
        }
        /// <summary>
        /// Function to check if an object is equal or not.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        public override bool Equals(object obj)
        {
            LiftDataItemString other = obj as LiftDataItemString;

            if (other == null)
            {
                return false;
            }

            return (other.Value == this.Value);
        }
        /// <summary>
        /// Function to retrieves a hashvalue.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            // Throws NullReferenceException when Value is null.
            return Value.GetHashCode();
        }
    }
    /// <summary>
    /// Class used to define a double data item.
    /// </summary>
    [Serializable]
    public class LiftDataItemDouble : LiftDataItem
    {
        /// <summary>
        /// Gets or sets a value.
        /// </summary>
        public double Value
        {
            get;
            set;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="value">Data value.</param>
        public LiftDataItemDouble(double value)
            : base("Double")
        {
            Value = value;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="stringValueFromFile">String data from a file.</param>
        public LiftDataItemDouble(string stringValueFromFile)
            : this(Double.Parse(stringValueFromFile, CultureInfo.InvariantCulture))
        {
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public override string GetValueString(IFormatProvider provider)
        {
            // Display drops all decimals, so 12.6 is shown as 13.
            return Value.ToString("F0", provider);
        }
        /// <summary>
        /// String method of the value get.
        /// </summary>
        public override string GetStringForFile()
        {
            // File format keeps the culture's default decimals (two for invariant), so 12.345 is
            // saved as 12.35.
            return Value.ToString("F",CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Function to check if an object is equal or not.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        public override bool Equals(object obj)
        {
            LiftDataItemDouble other = obj as LiftDataItemDouble;

            if (other == null)
            {
                return false;
            }

            // Exact double comparison: a value read back from a file rounded to two decimals may
            // not equal the original.
            return (other.Value == this.Value);
        }
        /// <summary>
        /// Function to retrieves a hashvalue.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
    /// <summary>
    /// Class used to define a data item in a date format.
    /// </summary>
    [Serializable]
    public class LiftDataItemDate : LiftDataItem
    {
        /// <summary>
        /// Gets or sets a value.
        /// </summary>
        public DateTime Value
        {
            get;
            set;
        }

        private bool shortDate;
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="value">Data value.</param>
        public LiftDataItemDate(DateTime value, bool useShortDate)
            : base("Date")
        {
            Value = value;
            shortDate = useShortDate;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <param name="offset">Offset provided</param>
        public LiftDataItemDate(LiftDataItemDate value, TimeSpan offset)
            : base("Date")
        {
            Value = value.Value + offset;
            shortDate = value.shortDate;
        }
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="stringValueFromFile">String data from a file.</param>
        public LiftDataItemDate(string stringValueFromFile, bool useShortDate)
            : this(DateTime.Parse(stringValueFromFile, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal), useShortDate)
        {
        }
        /// <summary>
        /// Function to retrieve the value in a string format provided.
        /// </summary>
        /// <param name="provider">Format provider.</param>
        /// <returns>String value provided.</returns>
        public override string GetValueString(IFormatProvider provider)
        {
            if (shortDate)
            {
                return Value.ToString("d", provider);
            }

            // Without shortDate, prints the general date and time pattern of the provider.
            return Value.ToString(provider);
        }
        /// <summary>
        /// Function to check if an object is equal or not.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        public override bool Equals(object obj)
        {
            LiftDataItemDate other = obj as LiftDataItemDate;

            if (other == null)
            {
                return false;
            }

            return (other.Value == this.Value);
        }
        /// <summary>
        /// Function to retrieves a hashvalue.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}
