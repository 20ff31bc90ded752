// Stand-in for WMI (System.Management, not implemented in Mono): "select * from Win32_Processor"
// answers one processor whose AddressWidth is this machine's (64 or 32); any other query answers
// no objects.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class PropertyData
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
    }

    public class PropertyDataCollection
    {
        internal Dictionary<string, PropertyData> Items = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            // A property the object lacks throws KeyNotFoundException in this stub, where
            // System.Management throws a ManagementException.
            get { return Items[propertyName]; }
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties = new PropertyDataCollection();
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal List<ManagementObject> Items = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        string Query;

        public ManagementObjectSearcher(string queryString)
        {
            Query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            if (Query.Trim().Equals("select * from Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                ManagementObject processor = new ManagementObject();
                processor.Properties.Items["AddressWidth"] = new PropertyData { Name = "AddressWidth", Value = (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32) };
                result.Items.Add(processor);
            }
            return result;
        }
    }
}
