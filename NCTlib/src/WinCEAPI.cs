using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>
    /// The system calls the HMI uses, done in managed code so that they work on every platform
    /// (only the store, which Mono's DriveInfo can't measure, asks libc).
    /// None of them throws: what the system can't tell comes back empty. The sound output is a
    /// device: its volume is a plain stand-in, kept in memory.
    /// </summary>
    public static class WinCEAPI
    {
        public enum WindowShowStyle
        {
            ShowNormal = 1,
            Restore = 9
        }

        public const uint HKEY_LOCAL_MACHINE = 0x80000002;

        private const int CB_SETDROPPEDWIDTH = 0x160;

        /// <summary>The file store held in RAM, "\\" on the controller: its size and its free bytes are both measured here.</summary>
        private const string StoreFolder = "/dev/shm";

        /// <summary>
        /// libc's statvfs, 64-bit layout: f_bsize, f_frsize, f_blocks, f_bfree, f_bavail, ... Mono's
        /// DriveInfo knows no tmpfs and would measure the root disk in the store's place.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string path, [Out] ulong[] buffer);

        /// <summary>
        /// Stand-in for the sound output's volume: left channel in the low, right in the high word.
        /// </summary>
        private static uint waveOutVolume = 0xFFFFFFFF;

        public static List<string> ListIPDescr = new List<string>();
        public static int IPDHCPEnabled;
        public static string IPAdrress = "";
        public static string IPMask = "";
        public static string IPGateway = "";
        public static string IPPrimaryDNS = "";
        public static string IPSecondaryDNS = "";
        public static string IPPrimaryWINS = "";
        public static string IPSecondaryWINS = "";
        public static string IPAdrressDHCP = "";
        public static string IPMaskDHCP = "";
        public static string IPGatewayDHCP = "";

        public static bool QueryPerformanceFrequency(ref long frequency)
        {
            frequency = Stopwatch.Frequency;
            return true;
        }

        public static bool QueryPerformanceCounter(ref long count)
        {
            count = Stopwatch.GetTimestamp();
            return true;
        }

        /// <summary>
        /// The input languages: with list null the count, else list is filled with their language
        /// identifiers and the number filled is returned.
        /// </summary>
        public static uint GetKeyboardLayoutList(int size, IntPtr[] list)
        {
            InputLanguageCollection languages = InputLanguage.InstalledInputLanguages;
            if (list == null)
                return (uint)languages.Count;
            int n = Math.Min(size, languages.Count);
            for (int i = 0; i < n; i++)
                list[i] = (IntPtr)languages[i].Culture.LCID;
            return (uint)n;
        }

        public static int APIwaveOutGetVolume(IntPtr device, ref uint volume)
        {
            volume = waveOutVolume;
            return 0;
        }

        public static int APIwaveOutSetVolume(IntPtr device, uint volume)
        {
            waveOutVolume = volume;
            return 0;
        }

        /// <summary>
        /// Reads the network adapters into ListIPDescr and the IP fields of the adapter whose
        /// description is given (the first one that is up when none is).
        /// </summary>
        public static void GetIPRefresh(string adapter = null)
        {
            try
            {
                NetworkInterface[] all = NetworkInterface.GetAllNetworkInterfaces();
                ListIPDescr.Clear();
                NetworkInterface chosen = null;
                foreach (NetworkInterface ni in all)
                {
                    ListIPDescr.Add(ni.Description);
                    if (ni.Description == adapter || (adapter == null && chosen == null && ni.OperationalStatus == OperationalStatus.Up))
                        chosen = ni;
                }
                IPAdrress = IPMask = IPGateway = IPPrimaryDNS = IPSecondaryDNS = "";
                if (chosen == null)
                    return;
                IPInterfaceProperties props = chosen.GetIPProperties();
                foreach (UnicastIPAddressInformation ip in props.UnicastAddresses)
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        IPAdrress = ip.Address.ToString();
                        IPMask = ip.IPv4Mask == null ? "" : ip.IPv4Mask.ToString();
                    }
                foreach (GatewayIPAddressInformation gw in props.GatewayAddresses)
                    if (gw.Address.AddressFamily == AddressFamily.InterNetwork)
                        IPGateway = gw.Address.ToString();
                List<string> dns = new List<string>();
                foreach (IPAddress ip in props.DnsAddresses)
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                        dns.Add(ip.ToString());
                IPPrimaryDNS = dns.Count > 0 ? dns[0] : "";
                IPSecondaryDNS = dns.Count > 1 ? dns[1] : "";
            }
            catch (Exception)
            {
            }
            IPAdrressDHCP = IPAdrress;
            IPMaskDHCP = IPMask;
            IPGatewayDHCP = IPGateway;
        }

        /// <summary>Refreshes the adapters like GetIPRefresh and returns the first one's MAC address.</summary>
        public static string GetMACAddress()
        {
            GetIPRefresh();
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                    if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        return ni.GetPhysicalAddress().ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>Of the window messages only CB_SETDROPPEDWIDTH is known: it widens a combo box's list.</summary>
        public static int SendMessage(IntPtr handle, int message, int wParam, int lParam)
        {
            ComboBox combo = Control.FromHandle(handle) as ComboBox;
            if (message != CB_SETDROPPEDWIDTH || combo == null)
                return 0;
            combo.DropDownWidth = wParam;
            return wParam;
        }

        /// <summary>Windows of other programs can't be reached here.</summary>
        public static bool ShowWindow(IntPtr handle, WindowShowStyle style)
        {
            return false;
        }

        /// <summary>
        /// The RAM in pages, divided as on the controller into the file store held in RAM (here the
        /// shared-memory file system /dev/shm) and the RAM left for programs.
        /// </summary>
        public static bool GetSystemMemoryDivisionCE(ref int storePages, ref int ramPages, ref int pageSize)
        {
            try
            {
                pageSize = Environment.SystemPageSize;
                long total = (long)Config.GetMemoryData.dwTotalPhys;
                ulong available = 0, size = 0, free = 0;
                long store = GetDiskFreeSpaceEx("\\", ref available, ref size, ref free) ? Math.Min((long)size, total) : 0;
                storePages = (int)(store / pageSize);
                ramPages = (int)((total - store) / pageSize);
                return storePages + ramPages > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Free and total bytes of the drive that holds the folder ("\\" is the store).</summary>
        public static bool GetDiskFreeSpaceEx(string folder, ref ulong freeBytesAvailable, ref ulong totalNumberOfBytes, ref ulong totalNumberOfFreeBytes)
        {
            try
            {
                ulong[] vfs = new ulong[16];
                if (folder == "\\")
                {
                    if (statvfs(StoreFolder, vfs) != 0)
                        return false;
                    freeBytesAvailable = vfs[4] * vfs[1];
                    totalNumberOfBytes = vfs[2] * vfs[1];
                    totalNumberOfFreeBytes = vfs[3] * vfs[1];
                    return true;
                }
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folder)));
                freeBytesAvailable = (ulong)drive.AvailableFreeSpace;
                totalNumberOfBytes = (ulong)drive.TotalSize;
                totalNumberOfFreeBytes = (ulong)drive.TotalFreeSpace;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the registry's changes to disk.</summary>
        public static bool RegistrySave(uint hKey)
        {
            try
            {
                Config.RkeyMain.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool GetLogicalDriveStrings(ref List<string> drives)
        {
            try
            {
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                    drives.Add(drive.Name);
            }
            catch (Exception)
            {
            }
            return drives.Count > 0;
        }

        public static bool GetLogicalDriveType(ref string type, string drive)
        {
            try
            {
                type = new DriveInfo(drive).DriveType.ToString();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool GetVolumeInformations(string drive, StringBuilder volumeName, int volumeNameSize,
            ref uint freeBytesAvailable, ref uint totalNumberOfBytes, ref uint volumeSerialNumber,
            StringBuilder fileSystemName, int fileSystemNameSize)
        {
            try
            {
                DriveInfo info = new DriveInfo(drive);
                volumeName.Append(info.VolumeLabel);
                fileSystemName.Append(info.DriveFormat);
                freeBytesAvailable = (uint)Math.Min(uint.MaxValue, info.AvailableFreeSpace);
                totalNumberOfBytes = (uint)Math.Min(uint.MaxValue, info.TotalSize);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
