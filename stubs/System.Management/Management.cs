/*
 * Stand-in for WMI (System.Management), which throws NotImplementedException under Mono. It
 * answers the two queries that DeviceTypeHandlerUsbDisk makes from the folder named by the
 * environment setting ZALVENIA_USB_DISKS: each subfolder is one attached USB disk, its name the
 * serial number and its path what the disk's drive letter holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private Dictionary<string, object> Properties = new Dictionary<string, object>();

        /// <summary>
        /// A property that was not set gives null in this stub, unlike WMI, which throws
        /// ManagementException for a property name it does not have.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                object Value;
                return Properties.TryGetValue(propertyName, out Value) ? Value : null;
            }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private List<ManagementObject> Objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            Objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(Objects.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            Objects.Clear();
        }

        public class ManagementObjectEnumerator : IEnumerator
        {
            private List<ManagementObject>.Enumerator Inner;

            internal ManagementObjectEnumerator(List<ManagementObject>.Enumerator inner)
            {
                Inner = inner;
            }

            public ManagementBaseObject Current
            {
                get { return Inner.Current; }
            }

            object IEnumerator.Current
            {
                get { return Inner.Current; }
            }

            public bool MoveNext()
            {
                return Inner.MoveNext();
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private string Query;

        public ManagementObjectSearcher(string queryString)
        {
            Query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            string Root = Environment.GetEnvironmentVariable("ZALVENIA_USB_DISKS");
            // The query's conditions are not evaluated here. Only the class it names chooses which
            // properties are filled in, and any other query throws NotSupportedException, whereas
            // WMI runs any WQL query.
            string[] Disks = string.IsNullOrEmpty(Root) || !Directory.Exists(Root) ? new string[0] : Directory.GetDirectories(Root);
            Array.Sort(Disks);
            foreach (string Disk in Disks)
            {
                string Serial = Path.GetFileName(Disk);
                ManagementObject Item = new ManagementObject();
                if (Query.Contains("Win32_DiskDrive"))
                {
                    Item["InterfaceType"] = "USB";
                    Item["DeviceID"] = @"\\.\PHYSICALDRIVE" + Serial;
                    Item["Caption"] = "USB Disk";
                    Item["SerialNumber"] = Serial;
                }
                else if (Query.Contains("Win32_LogicalDiskToPartition"))
                {
                    Item["Antecedent"] = "\\\\HOST\\root\\cimv2:Win32_DiskPartition.DeviceID=\"Disk #" + Serial + ", Partition #0\"";
                    Item["Dependent"] = "\\\\HOST\\root\\cimv2:Win32_LogicalDisk.DeviceID=\"" + Disk + "\"";
                }
                else
                {
                    throw new NotSupportedException(Query);
                }
                Result.Add(Item);
            }
            return new ManagementObjectCollection(Result);
        }

        public void Dispose()
        {
            Query = null;
        }
    }
}
