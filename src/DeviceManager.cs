/*
 * The registry of the copy targets attached right now. Each type handler keeps its own kind of
 * device in Devices up to date when LookForDevices runs; CD_Items holds the files prepared for
 * the next CD.
 */
using System.Collections.Generic;

namespace ZalveNia
{
    public abstract class DeviceTypeHandler
    {
        public abstract void LookForDevices();
    }

    public static class DeviceManager
    {
        public static Dictionary<string, DeviceInstanceHandler> Devices = new Dictionary<string, DeviceInstanceHandler>();
        /// <summary>
        /// Drive letters that are never offered as USB disks, for example "C".
        /// </summary>
        public static string ExcludeDevices;
        public static List<FileDetails> CD_Items = new List<FileDetails>();

        private static DeviceTypeHandler[] TypeHandlers = { new DeviceTypeHandlerUsbDisk(), new DeviceTypeHandlerMtp(), new DeviceTypeHandlerCd() };

        public static void LookForDevices()
        {
            foreach (DeviceTypeHandler TypeHandler in TypeHandlers)
            {
                TypeHandler.LookForDevices();
            }
        }
    }
}
