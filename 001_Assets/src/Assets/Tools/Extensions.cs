using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace Tools
{
    public static class Extensions
    {
        /// <summary>Awaits the task and logs the label with the time it took.</summary>
        public static async Task Clock(this Task task, string label)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try { await task; }
            finally { Trace.WriteLine(string.Format("{0} : {1} ms", label, watch.ElapsedMilliseconds)); }
        }

        /// <summary>Awaits the task and logs the label with the time it took.</summary>
        public static async Task<T> Clock<T>(this Task<T> task, string label)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try { return await task; }
            finally { Trace.WriteLine(string.Format("{0} : {1} ms", label, watch.ElapsedMilliseconds)); }
        }

        /// <summary>Logs the exception.</summary>
        public static void Report(this Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }

        public static byte[] DeepClone(this byte[] source)
        {
            return (byte[])source.Clone();
        }
    }

    public static class Methods
    {
        public static bool IsOnline { get { return NetworkInterface.GetIsNetworkAvailable(); } }
    }
}
