/*
 * Base for I/O devices that sit at a numeric address and carry a name. Derived types supply their
 * identity through GetDeviceId and their hardware work through overridable virtuals that do
 * nothing here, except InitFpga, which just reports true. The static fields list the known device
 * ids, and GetDeviceName maps an id to a readable name. Changing the address through either the
 * Address property or SetAddress calls Reset(false), while WriteToFile and ReadFromFile persist
 * the address and name under prefixed keys.
 */
namespace CYNETIX
{
    using System.Runtime.InteropServices;

    public abstract class TclIoDevice : TclObject
    {
        /// <summary>
        /// The ids are assigned in the static constructor. They are public and not readonly, so any
        /// code can overwrite them. GetDeviceName does not read these fields; it repeats the same
        /// numbers as case labels.
        /// </summary>
        public static ushort IoDevice;
        public static ushort A767;
        public static ushort A769;
        public static ushort A1162;
        public static ushort A1814;
        public static ushort A2248;
        public static ushort A2260;
        public static ushort A2291;
        public static ushort A2340;
        public static ushort A2384;
        public static ushort A2421;
        public static ushort A2427;
        public static ushort K5703;
        public static ushort K5848;
        public static ushort CanOpenNode;
        public static ushort CanOpenNodeIoBeckhoff;
        public static ushort CanOpenNodeDriveServostar300;
        public static ushort CanOpenNodeDriveLinMot;
        protected uint m_nAddress;
        protected string m_strName;

        public uint Address
        {
            get
            {
                return this.m_nAddress;
            }
            set
            {
                // Reset(false) runs only on a real change, so assigning the current address again
                // leaves the device untouched.
                if (value != this.m_nAddress)
                {
                    this.m_nAddress = value;
                    this.Reset(false);
                }
            }
        }

        public string Name
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }

        /// <summary>
        /// Goes through the virtual GetDeviceId, so a derived type's id shows up here; the base
        /// class reports 0.
        /// </summary>
        public ushort DeviceId
        {
            get
            {
                return this.GetDeviceId();
            }
        }

        public TclIoDevice()
        {
            this.m_nAddress = 1;
            this.m_strName = "";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool InitFpga(string strFileName)
        {
            return true;
        }

        public virtual void Reset([MarshalAs(UnmanagedType.U1)] bool bHardware)
        {
        }

        public virtual void UnAssignIo()
        {
        }

        public uint GetAddress()
        {
            return this.m_nAddress;
        }

        /// <summary>
        /// Follows the same rule as the Address setter: a changed address calls Reset(false), and
        /// an equal one does nothing.
        /// </summary>
        public void SetAddress(uint nAddress)
        {
            if (nAddress != this.m_nAddress)
            {
                this.m_nAddress = nAddress;
                this.Reset(false);
            }
        }

        public string GetName()
        {
            return this.m_strName;
        }

        public void SetName(string strName)
        {
            this.m_strName = strName;
        }

        public virtual ushort GetDeviceId()
        {
            return 0;
        }

        /// <summary>
        /// Maps an id to a fixed name; an id with no case label, such as 1, returns "Undefined".
        /// The labels duplicate the static id fields, so adding a device type means updating both
        /// places.
        /// </summary>
        public static string GetDeviceName(ushort nDeviceId)
        {
            switch (nDeviceId)
            {
                case 0:
                    return "Generic I/O-Device";

                case 0x2ff:
                    return "A767";

                case 0x301:
                    return "A769";

                case 0x48a:
                    return "A1162";

                case 0x716:
                    return "A1814";

                case 0x8c8:
                    return "A2248";

                case 0x8d4:
                    return "A2260";

                case 0x8f3:
                    return "A2291";

                case 0x924:
                    return "A2340";

                case 0x950:
                    return "A2384";

                case 0x975:
                    return "A2421";

                case 0x97b:
                    return "A2427";

                case 0x1647:
                    return "K5703";

                case 0x16d8:
                    return "K5848";

                case 0x2710:
                    return "Generic CANopen-Node";

                case 0x2711:
                    return "I/O-Module (Beckhoff)";

                case 0x2712:
                    return "Drive Servostar 300 (Danaher Motion)";

                case 0x2713:
                    return "Drive LinMot (LinMot)";
            }
            return "Undefined";
        }

        public virtual void RdInputs(TclValueBase pInput)
        {
        }

        /// <summary>
        /// The parameterless overloads pass null, so overrides of the one-argument versions must
        /// accept null.
        /// </summary>
        public virtual void RdInputs()
        {
            this.RdInputs(null);
        }

        public virtual void WrOutputs(TclValueBase pOutput)
        {
        }

        public virtual void WrOutputs()
        {
            this.WrOutputs(null);
        }

        public override void WriteToFile(TclFileHandle File, string strPrefix)
        {
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            fileIo.Write<uint>(File, strPrefix + "Address", this.m_nAddress);
            fileIo.Write<string>(File, strPrefix + "Name", this.m_strName);
            // DeviceId is written here, but ReadFromFile does not read it back; after loading, the
            // id still comes from the object's own GetDeviceId.
            fileIo.Write<ushort>(File, strPrefix + "DeviceId", this.GetDeviceId());
        }

        public override void ReadFromFile(TclFileHandle File, string strPrefix)
        {
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            // The field is assigned by ref, so a loaded address skips the Reset(false) that the
            // Address setter would run. The last argument here is 0, while the constructor starts
            // the address at 1.
            fileIo.Read<uint>(File, strPrefix + "Address", ref this.m_nAddress, 0);
            fileIo.Read<string>(File, strPrefix + "Name", ref this.m_strName, "");
        }

        /// <summary>
        /// Runs once before the type is first used and fills the id fields. The numbers here must
        /// match the case labels in GetDeviceName.
        /// </summary>
        static TclIoDevice()
        {
            CanOpenNodeDriveLinMot = 0x2713;
            CanOpenNodeDriveServostar300 = 0x2712;
            CanOpenNodeIoBeckhoff = 0x2711;
            CanOpenNode = 0x2710;
            K5848 = 0x16d8;
            K5703 = 0x1647;
            A2427 = 0x97b;
            A2421 = 0x975;
            A2384 = 0x950;
            A2340 = 0x924;
            A2291 = 0x8f3;
            A2260 = 0x8d4;
            A2248 = 0x8c8;
            A1814 = 0x716;
            A1162 = 0x48a;
            A769 = 0x301;
            A767 = 0x2ff;
            IoDevice = 0;
        }
    }
}
