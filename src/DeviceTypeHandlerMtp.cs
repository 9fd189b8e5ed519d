/*
 * Keeps DeviceManager.Devices in step with the storage areas of the MTP players attached right
 * now, one DeviceInstanceHandlerMtp each, keyed by the player's serial number and the storage
 * area's name.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ZalveNia
{
    /// <summary>
    /// Calls MtpSupport.GetDeviceStorageInfo with indexes 0, 1, 2 and so on until it returns
    /// non-zero, holding MtpLockObject so these calls don't overlap other MTP work that takes the
    /// same lock. It then adds a handler for each newly found key and removes MtpDevice entries
    /// that were not found. Existing entries are kept rather than rebuilt.
    /// </summary>
    internal class DeviceTypeHandlerMtp : DeviceTypeHandler
    {
        public override void LookForDevices()
        {
            try
            {
                Dictionary<string, MtpInfo> foundDevices = new Dictionary<string, MtpInfo>();
                lock (DeviceInstanceHandlerMtp.MtpLockObject)
                {
                    for (int Index = 0; ; Index++)
                    {
                        StringBuilder DeviceID = new StringBuilder(" ", 257);
                        StringBuilder SerialNumber = new StringBuilder(" ", 257);
                        StringBuilder DeviceDescription = new StringBuilder(" ", 257);
                        StringBuilder TopLevelFolderName = new StringBuilder(" ", 257);
                        MtpInfo Info = new MtpInfo();
                        // A non-zero result ends the scan; if index 0 already fails, the found set
                        // is empty and every MTP entry is removed below.
                        if (MtpSupport.GetDeviceStorageInfo(Index, DeviceID, SerialNumber, DeviceDescription, TopLevelFolderName,
                            out Info.DeviceObjectNumber, out Info.InternalMemoryObjectNumber) != 0)
                            break;
                        Info.DeviceID = DeviceID.ToString();
                        Info.SerialNumber = SerialNumber.ToString();
                        Info.DeviceDescription = DeviceDescription.ToString();
                        Info.TopLevelFolderName = TopLevelFolderName.ToString();
                        // Two storage areas with the same key collapse into one, and the later one
                        // wins.
                        foundDevices[Info.SerialNumber + "\\" + Info.TopLevelFolderName] = Info;
                    }
                }

                foreach (KeyValuePair<string, MtpInfo> Found in foundDevices)
                {
                    if (!DeviceManager.Devices.ContainsKey(Found.Key))
                    {
                        DeviceManager.Devices.Add(Found.Key, new DeviceInstanceHandlerMtp(Found.Value));
                    }
                }

                // Keys are gathered first because removing from a Dictionary while enumerating it
                // throws InvalidOperationException.
                List<string> Disconnected = new List<string>();
                foreach (KeyValuePair<string, DeviceInstanceHandler> d in DeviceManager.Devices)
                {
                    // USB disk and CD entries fail this type test and are never removed here.
                    if (d.Value.DeviceType == "MtpDevice" && !foundDevices.ContainsKey(d.Key))
                    {
                        Disconnected.Add(d.Key);
                    }
                }

                foreach (string Key in Disconnected)
                {
                    DeviceManager.Devices.Remove(Key);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown partway through leaves Devices with whatever additions or
                // removals had already happened.
                Console.WriteLine("On LookForDevices MTP" + ex.Message);
            }
        }
    }
}
