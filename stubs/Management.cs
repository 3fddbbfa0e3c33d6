// Stands in for System.Management (WMI, Windows only; Mono's throws) for the Win32_SoundDevice queries:
// the searcher lists this machine's sound cards from /proc/asound/cards (none is a valid answer).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        /// <summary>
        /// The query string is ignored in this stub, unlike System.Management, which runs it
        /// against WMI; Get lists the sound cards whatever is asked.
        /// </summary>
        public ManagementObjectSearcher(string queryString) { }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> cards = new List<ManagementObject>();
            if (File.Exists("/proc/asound/cards"))
                foreach (string line in File.ReadAllLines("/proc/asound/cards"))
                {
                    Match m = Regex.Match(line, @"^\s*\d+\s+\[(\S+)\s*\]:.* - (.+)$");
                    if (m.Success)
                        cards.Add(new ManagementObject(m.Groups[2].Value.Trim(), m.Groups[1].Value));
                }
            return new ManagementObjectCollection(cards);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;
        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ManagementObject
    {
        private readonly string name, deviceId;
        internal ManagementObject(string name, string deviceId) { this.name = name; this.deviceId = deviceId; }

        public object GetPropertyValue(string propertyName)
        {
            if (propertyName == "Name") return name;
            if (propertyName == "DeviceId") return deviceId;
            throw new ArgumentException("Not found", "propertyName");
        }
    }
}
