/*
 * Keeps DeviceManager.Devices in step with the USB disks attached right now. LookForDevices builds
 * a fresh map through GetUSBDevices, which asks WMI for USB disk drives and then lets
 * MatchDescriptions give each one a drive letter and drop those with no letter or an excluded one.
 * Disks not yet known are added to the shared registry as DeviceInstanceHandlerUsbDisk entries,
 * and registered "UsbDisk" entries missing from the scan are removed. Each stage catches its own
 * exceptions and writes the message to the console; a failed disk query is passed on, so the scan
 * leaves the registry as it was, but another failure can leave it partly updated.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace ZalveNia
{
    internal class DeviceTypeHandlerUsbDisk : DeviceTypeHandler
    {
        public override void LookForDevices()
        {
            try
            {
                // Filled from scratch on every call, so it holds only what is attached now; its
                // keys are the same strings as the SerialNumber values read below.
                var foundDevices = new Dictionary<string, UsbDeviceInfo>();
                GetUSBDevices(foundDevices);

                foreach (var Found in foundDevices)
                {
                    if (Found.Value.DriveLetter != null)
                    {
                        // A disk already registered under this key as a UsbDisk is left untouched;
                        // a key not seen before, or held by another kind of device, gets a new one.
                        if (!DeviceManager.Devices.ContainsKey(Found.Value.SerialNumber) || DeviceManager.Devices[Found.Value.SerialNumber].DeviceType != "UsbDisk")
                        {
                            DeviceInstanceHandlerUsbDisk newDevice = new DeviceInstanceHandlerUsbDisk(Found.Value.DeviceDescription, Found.Value.SerialNumber, Found.Value.DriveLetter);
                            DeviceManager.Devices[Found.Value.SerialNumber] = newDevice;
                        }
                    }
                }

                // Keys are gathered first and removed in a second loop, because removing from a
                // dictionary while enumerating it throws.
                List<string> Disconnected = new List<string>();
                foreach (var d in DeviceManager.Devices)
                {
                    // Only UsbDisk entries are checked, so devices registered by other handlers
                    // survive the scan.
                    if (d.Value.DeviceType == "UsbDisk" && !foundDevices.ContainsKey(d.Key))
                    {
                        Disconnected.Add(d.Key);
                    }
                }

                foreach (string SN in Disconnected)
                {
                    DeviceManager.Devices.Remove(SN);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("On LookForDevices" + ex.Message);
            }
        }

        private void GetUSBDevices(Dictionary<string, UsbDeviceInfo> UsbDevices)
        {
            try
            {
                ManagementObjectCollection collection;
                using (var searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_DiskDrive where InterfaceType=""USB"""))
                    collection = searcher.Get();

                foreach (var device in collection)
                {
                    string InterfaceType = null;
                    string DeviceID = null;
                    string Caption = null;
                    // Stays "Unknown" when the drive reports no serial, so such a disk is keyed by
                    // "Unknown" followed by its DeviceID.
                    string SerialNumber = "Unknown";

                    // Each property read has its own guard, so a missing or null property leaves
                    // that variable null instead of aborting the whole scan.
                    try
                    {
                        InterfaceType = device["InterfaceType"].ToString();

                    }
                    catch { }

                    try
                    {
                        DeviceID = device["DeviceID"].ToString();

                    }
                    catch { }


                    try
                    {
                        Caption = device["Caption"].ToString();

                    }
                    catch { }



                    try
                    {
                        object sn = device["SerialNumber"];
                        if (sn != null)
                        {
                            try
                            {
                                SerialNumber = device["SerialNumber"].ToString();
                            }
                            catch { }
                        }
                    }
                    catch { }

                    if (InterfaceType!=null && DeviceID != null  && InterfaceType == "USB")
                    {
                        // The key and the stored SerialNumber are the same string, since
                        // UsbDeviceInfo puts the serial in front of the id it is given.
                        UsbDevices.Add(SerialNumber + DeviceID, new UsbDeviceInfo(DeviceID, Caption,SerialNumber));
                    }
                }

                collection.Dispose();

                if (UsbDevices.Count > 0)
                {
                    MatchDescriptions(UsbDevices);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("On GetUSBDevices" + ex.Message);
                throw;
            }
        }

        private static void MatchDescriptions(Dictionary<string, UsbDeviceInfo> UsbDevices)
        {
            try
            {
                char[] splitter = { ',' };
                string[] ArrayMatch = null;
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDiskToPartition");
                string driveLetter, DiskNum;
                using (searcher)
                using (ManagementObjectCollection Partitions = searcher.Get())
                foreach (ManagementObject queryObj in Partitions)
                {
                    if (queryObj["Dependent"] != null && queryObj["Antecedent"] != null)
                    {
                        ArrayMatch = null;
                        // Example: a Dependent value ending in DeviceID="E:" gives "E:", and an
                        // Antecedent holding "Disk #1, Partition #0" gives "Disk #1" as its first
                        // part; removing the six characters "Disk #" leaves "1", which matches the
                        // device id \\.\PHYSICALDRIVE1.
                        driveLetter = getValueInQuotes(queryObj["Dependent"].ToString());
                        ArrayMatch = getValueInQuotes(queryObj["Antecedent"].ToString()).Split(splitter);

                        if (ArrayMatch.Length >= 1)
                        {
                            if (ArrayMatch[0].Length >= 6)
                            {
                                DiskNum = ArrayMatch[0].Remove(0, 6).Trim();
                                foreach (var UsbDevice in UsbDevices)
                                {
                                    if (UsbDevice.Value.DeviceID == @"\\.\PHYSICALDRIVE" + DiskNum)
                                    {
                                        // When one disk has several lettered partitions, the
                                        // letter from the last one enumerated is kept.
                                        UsbDevice.Value.DriveLetter = driveLetter;
                                    }
                                }
                            }
                        }
                    }
                }

                List<string> Unusable = new List<string>();
                foreach (var UsbDevice in UsbDevices)
                {
                    if (string.IsNullOrEmpty(UsbDevice.Value.DriveLetter))
                    {
                        Unusable.Add(UsbDevice.Key);
                    }
                    else
                    {
                        string LetterOnly = UsbDevice.Value.DriveLetter.Substring(0, 1).ToUpper();
                        // ExcludeDevices is searched as a plain string, so a value such as "DE"
                        // excludes both D and E.
                        if (!string.IsNullOrEmpty(DeviceManager.ExcludeDevices) && DeviceManager.ExcludeDevices.Contains(LetterOnly))
                        {
                            Unusable.Add(UsbDevice.Key);
                        }
                    }
                }

                foreach (string Key in Unusable)
                {
                    UsbDevices.Remove(Key);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("On MatchDescriptions" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the text between the first two double quotes; the input must contain two,
        /// otherwise Substring throws and the caller's catch ends the matching.
        /// </summary>
        private static string getValueInQuotes(string inValue)
        {
            int Pos1 = 0;
            int Pos2 = 0;

            Pos1 = inValue.IndexOf("\"");
            Pos2 = inValue.IndexOf("\"", Pos1 + 1);

            return inValue.Substring(Pos1 + 1, Pos2 - Pos1 - 1);
        }
    }

    internal class UsbDeviceInfo
    {
        public string DeviceID;
        public string DeviceDescription;
        public string DriveLetter;
        public string SerialNumber;
        public UsbDeviceInfo(string deviceID, string description, string serialNumber)
        {
            this.DeviceID = deviceID;
            this.DeviceDescription = description;
            this.SerialNumber = serialNumber + deviceID;
        }
    } 
}
