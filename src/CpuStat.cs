using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Cyvanor
{
    /// <summary>
    /// Machine identifiers and the CPU use for the status bar. Form1 creates it in a field
    /// initializer, so no member throws: each WMI read falls back to what .NET itself reports
    /// (WMI is not implemented under Mono).
    /// </summary>
    public class CpuStat
    {
        private PerformanceCounter cpuCounter = null;
        private bool cpuCounterTried = false;

        /// <summary>
        /// The processor id, or the processor count and machine name without WMI.
        /// </summary>
        public string GetCPUID()
        {
            string id = null;
            try
            {
                id = WmiFirst("Win32_Processor", "ProcessorId");
            }
            catch (Exception)
            {
            }
            if (string.IsNullOrEmpty(id))
            {
                try
                {
                    id = Environment.ProcessorCount.ToString() + Environment.MachineName;
                }
                catch (Exception)
                {
                    id = "";
                }
            }
            return id;
        }

        /// <summary>
        /// The first disk drive's serial number, or the first ready fixed drive's name and size
        /// without WMI.
        /// </summary>
        public string GetDiskID()
        {
            string id = null;
            try
            {
                id = WmiFirst("Win32_DiskDrive", "SerialNumber");
            }
            catch (Exception)
            {
            }
            if (string.IsNullOrEmpty(id))
            {
                id = "";
                try
                {
                    foreach (DriveInfo d in DriveInfo.GetDrives())
                    {
                        if (d.IsReady && d.DriveType == DriveType.Fixed)
                        {
                            id = d.Name + d.TotalSize.ToString();
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return id;
        }

        /// <summary>
        /// The first non-loopback network interface's physical address as hex digits, for
        /// example "00155D012A3B"; "" when there is none.
        /// </summary>
        public string GetMacAdr()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    string mac = ni.GetPhysicalAddress().ToString();
                    if (mac.Length > 0)
                        return mac;
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// SHA-256 of the UTF-8 bytes of s as 64 lowercase hex digits.
        /// </summary>
        public string GetHashSha256(string s)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                using (SHA256 sha = SHA256.Create())
                {
                    foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(s)))
                        sb.Append(b.ToString("x2"));
                }
            }
            catch (Exception)
            {
            }
            return sb.ToString();
        }

        /// <summary>
        /// Total CPU use in percent, 0 to 100. The counter is made on the first call; its first
        /// reading is 0, and 0 is returned when it cannot be made or read.
        /// </summary>
        public float GetCurrentValue()
        {
            float value = 0;
            try
            {
                if (!cpuCounterTried)
                {
                    cpuCounterTried = true;
                    cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                }
                if (cpuCounter != null)
                    value = cpuCounter.NextValue();
            }
            catch (Exception)
            {
            }
            // The status bar's maximum is 100 percent; a larger value would throw there.
            if (value < 0) value = 0;
            if (value > 100) value = 100;
            return value;
        }

        /// <summary>
        /// The first non-empty value of property in the WMI class, or null. Kept apart so that a
        /// missing System.Management fails inside the callers' try.
        /// </summary>
        private string WmiFirst(string wmiClass, string property)
        {
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
            {
                foreach (ManagementObject mo in mos.Get())
                {
                    object v = mo[property];
                    if (v != null && v.ToString().Trim().Length > 0)
                        return v.ToString().Trim();
                }
            }
            return null;
        }
    }
}
