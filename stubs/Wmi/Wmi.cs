// Stand-in for System.Management (WMI), whose Mono version throws NotImplementedException.
// It answers "SELECT * FROM <Class>" with the instances of that class listed in the text file named
// by the environment variable WMI_INSTANCES, one a line: <Class> <Property>=<Value> ...
// ('#' starts a comment). No variable or no file: no instances. Only the members this project calls.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path is dropped here, and the searcher drops its scope as well, so every namespace
        /// answers from the same file, where WMI queries the namespace the path names.
        /// </summary>
        public ManagementScope(string path)
        {
        }
    }

    public class SelectQuery
    {
        internal readonly string QueryString;

        public SelectQuery(string queryString)
        {
            QueryString = queryString;
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
        }

        /// <summary>
        /// In this stub an unknown property gives null, unlike WMI, which throws
        /// ManagementException; every value is the string from the file, where WMI gives typed
        /// values such as integers.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            string value;
            return Properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectSearcher(string scope, string queryString) : this(queryString)
        {
        }

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query) : this(query.QueryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            Match query = Regex.Match(queryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new ManagementException("Invalid query: " + queryString);
            }

            ManagementObjectCollection result = new ManagementObjectCollection();
            string file = Environment.GetEnvironmentVariable("WMI_INSTANCES");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return result;
            }

            foreach (string line in File.ReadAllLines(file))
            {
                string[] words = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || !string.Equals(words[0], query.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                ManagementObject instance = new ManagementObject();
                for (int i = 1; i < words.Length; i++)
                {
                    int separator = words[i].IndexOf('=');
                    if (separator > 0)
                    {
                        instance.Properties[words[i].Substring(0, separator)] = words[i].Substring(separator + 1);
                    }
                }
                result.Add(instance);
            }
            return result;
        }

        public void Dispose()
        {
        }
    }
}
