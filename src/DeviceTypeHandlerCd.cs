/*
 * Finds the CD burner through Windows Media Player and registers one DeviceInstanceHandlerCd
 * under "CDROM" while a drive is there.
 */
using System;
using WMPLib;

namespace ZalveNia
{
    class DeviceTypeHandlerCd : DeviceTypeHandler
    {
        private WindowsMediaPlayerClass WMP;
        public IWMPCdrom CD;

        /// <summary>
        /// Gets the first drive again, as the drive and as its burner; false when there is none.
        /// </summary>
        public bool FindCW(ref IWMPCdrom CD, ref IWMPCdromBurn CD_Writer)
        {
            if (WMP == null)
                WMP = new WindowsMediaPlayerClass();
            if (WMP.cdromCollection.count == 0)
                return false;
            CD = WMP.cdromCollection.Item(0);
            CD_Writer = (IWMPCdromBurn)CD;
            this.CD = CD;
            return true;
        }

        public override void LookForDevices()
        {
            try
            {
                IWMPCdromBurn CD_Writer = null;
                if (!FindCW(ref CD, ref CD_Writer))
                    DeviceManager.Devices.Remove("CDROM");
                else if (!DeviceManager.Devices.ContainsKey("CDROM"))
                    DeviceManager.Devices.Add("CDROM", new DeviceInstanceHandlerCd(this));
            }
            catch (Exception ex)
            {
                Console.WriteLine("On LookForDevices CD" + ex.Message);
            }
        }
    }
}
