/*
 * Carries the settings of one drive job as plain fields: homing mode, direction and offset, target
 * position with an absolute flag, velocity, acceleration, deceleration, ramp shape, torque, and a
 * gear ratio with a sync flag. Each setting can be reached both as a property and as a Get/Set
 * method pair, and both read or write the same field without checks. The constructor and Reset
 * produce two different starting states, and CopyFrom duplicates another job. WriteToFile and
 * ReadFromFile store every setting under a key built from a prefix plus the setting's name.
 */
namespace CYNETIX
{
    using System.Runtime.InteropServices;

    public class TclDriveJob : TclObject
    {
        /// <summary>
        /// Fields hold values exactly as they were set; nothing in this class checks range or sign.
        /// </summary>
        private EHomingMode m_eHomingMode;
        private bool m_bHomingDirPositive;
        private int m_nHomingOffset;
        private int m_nPosition;
        private bool m_bAbsolute;
        private int m_nVelocity;
        /// <summary>
        /// Acc and Dec are unsigned, unlike Velocity and Torque, so a negative value cannot be
        /// stored in them.
        /// </summary>
        private uint m_nAcc;
        private uint m_nDec;
        private ERamp m_eRamp;
        private int m_nTorque;
        /// <summary>
        /// This is the only field that neither the constructor nor Reset assigns. A new job starts
        /// with the language default false, and Reset keeps whatever value it held.
        /// </summary>
        private bool m_bTorqueIsValue;
        private int m_nGearRev;
        private int m_nGearInc;
        private bool m_bGearSync;

        public EHomingMode HomingMode
        {
            get
            {
                return this.m_eHomingMode;
            }
            set
            {
                this.m_eHomingMode = value;
            }
        }

        public bool HomingDirPositive
        {
            // The U1 attributes on this and the other bool members marshal the flag as a single
            // byte when it crosses into unmanaged code.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bHomingDirPositive;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bHomingDirPositive = value;
            }
        }

        public int HomingOffset
        {
            get
            {
                return this.m_nHomingOffset;
            }
            set
            {
                this.m_nHomingOffset = value;
            }
        }

        public int Position
        {
            get
            {
                return this.m_nPosition;
            }
            set
            {
                this.m_nPosition = value;
            }
        }

        public bool Absolute
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bAbsolute;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bAbsolute = value;
            }
        }

        public int Velocity
        {
            get
            {
                return this.m_nVelocity;
            }
            set
            {
                this.m_nVelocity = value;
            }
        }

        public uint Acc
        {
            get
            {
                return this.m_nAcc;
            }
            set
            {
                this.m_nAcc = value;
            }
        }

        public uint Dec
        {
            get
            {
                return this.m_nDec;
            }
            set
            {
                this.m_nDec = value;
            }
        }

        public ERamp Ramp
        {
            get
            {
                return this.m_eRamp;
            }
            set
            {
                this.m_eRamp = value;
            }
        }

        public int Torque
        {
            get
            {
                return this.m_nTorque;
            }
            set
            {
                this.m_nTorque = value;
            }
        }

        public bool TorqueIsValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bTorqueIsValue;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bTorqueIsValue = value;
            }
        }

        public int GearRev
        {
            get
            {
                return this.m_nGearRev;
            }
            set
            {
                this.m_nGearRev = value;
            }
        }

        public int GearInc
        {
            get
            {
                return this.m_nGearInc;
            }
            set
            {
                this.m_nGearInc = value;
            }
        }

        public bool GearSync
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bGearSync;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bGearSync = value;
            }
        }

        /// <summary>
        /// These are the working defaults: 1000 (0x3e8) for velocity, acceleration, deceleration
        /// and gear increments, one gear revolution, a positive homing direction, gear sync on,
        /// Absolute off and position 0.
        /// </summary>
        public TclDriveJob()
        {
            this.m_eHomingMode = EHomingMode.CurrentPosition;
            this.m_bHomingDirPositive = true;
            this.m_nHomingOffset = 0;
            this.m_nPosition = 0;
            this.m_bAbsolute = false;
            this.m_nVelocity = 0x3e8;
            this.m_nAcc = 0x3e8;
            this.m_nDec = 0x3e8;
            this.m_eRamp = ERamp.Linear;
            this.m_nTorque = 0;
            this.m_nGearRev = 1;
            this.m_nGearInc = 0x3e8;
            this.m_bGearSync = true;
        }

        /// <summary>
        /// Copies every field, including TorqueIsValue. All of them are value types, so the two
        /// jobs share no state afterwards. A null pOther throws NullReferenceException at the first
        /// read.
        /// </summary>
        public void CopyFrom(TclDriveJob pOther)
        {
            this.m_eHomingMode = pOther.m_eHomingMode;
            this.m_bHomingDirPositive = pOther.m_bHomingDirPositive;
            this.m_nHomingOffset = pOther.m_nHomingOffset;
            this.m_nPosition = pOther.m_nPosition;
            this.m_bAbsolute = pOther.m_bAbsolute;
            this.m_nVelocity = pOther.m_nVelocity;
            this.m_nAcc = pOther.m_nAcc;
            this.m_nDec = pOther.m_nDec;
            this.m_eRamp = pOther.m_eRamp;
            this.m_nTorque = pOther.m_nTorque;
            this.m_bTorqueIsValue = pOther.m_bTorqueIsValue;
            this.m_nGearRev = pOther.m_nGearRev;
            this.m_nGearInc = pOther.m_nGearInc;
            this.m_bGearSync = pOther.m_bGearSync;
        }

        /// <summary>
        /// Unlike the constructor, this clears almost everything: velocity, acceleration,
        /// deceleration and both gear values become 0, the flags become false, and Position becomes
        /// -1. Reset therefore does not restore constructor defaults; to get those, copy from a new
        /// TclDriveJob with CopyFrom.
        /// </summary>
        public void Reset()
        {
            this.m_eHomingMode = EHomingMode.CurrentPosition;
            this.m_bHomingDirPositive = false;
            this.m_nHomingOffset = 0;
            // Position -1 is set only here; the constructor uses 0.
            this.m_nPosition = -1;
            this.m_bAbsolute = false;
            this.m_nVelocity = 0;
            this.m_nAcc = 0;
            this.m_nDec = 0;
            this.m_eRamp = ERamp.Linear;
            this.m_nTorque = 0;
            this.m_nGearRev = 0;
            this.m_nGearInc = 0;
            this.m_bGearSync = false;
        }

        /// <summary>
        /// The Get/Set methods below mirror the properties above one for one. Both paths touch the
        /// same fields, so either can be used.
        /// </summary>
        public EHomingMode GetHomingMode()
        {
            return this.m_eHomingMode;
        }

        public void SetHomingMode(EHomingMode eHomingMode)
        {
            this.m_eHomingMode = eHomingMode;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetHomingDirPositive()
        {
            return this.m_bHomingDirPositive;
        }

        public void SetHomingDirPositive([MarshalAs(UnmanagedType.U1)] bool bHomingDirPositive)
        {
            this.m_bHomingDirPositive = bHomingDirPositive;
        }

        public int GetHomingOffset()
        {
            return this.m_nHomingOffset;
        }

        public void SetHomingOffset(int nHomingOffset)
        {
            this.m_nHomingOffset = nHomingOffset;
        }

        public int GetPosition()
        {
            return this.m_nPosition;
        }

        public void SetPosition(int nPosition)
        {
            this.m_nPosition = nPosition;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAbsolute()
        {
            return this.m_bAbsolute;
        }

        public void SetAbsolute([MarshalAs(UnmanagedType.U1)] bool bAbsolute)
        {
            this.m_bAbsolute = bAbsolute;
        }

        public int GetVelocity()
        {
            return this.m_nVelocity;
        }

        public void SetVelocity(int nVelocity)
        {
            this.m_nVelocity = nVelocity;
        }

        public uint GetAcc()
        {
            return this.m_nAcc;
        }

        public void SetAcc(uint nAcc)
        {
            this.m_nAcc = nAcc;
        }

        public uint GetDec()
        {
            return this.m_nDec;
        }

        public void SetDec(uint nDec)
        {
            this.m_nDec = nDec;
        }

        public ERamp GetRamp()
        {
            return this.m_eRamp;
        }

        public void SetRamp(ERamp eRamp)
        {
            this.m_eRamp = eRamp;
        }

        public int GetTorque()
        {
            return this.m_nTorque;
        }

        public void SetTorque(int nTorque)
        {
            this.m_nTorque = nTorque;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetTorqueIsValue()
        {
            return this.m_bTorqueIsValue;
        }

        public void SetTorqueIsValue([MarshalAs(UnmanagedType.U1)] bool bTorqueIsValue)
        {
            this.m_bTorqueIsValue = bTorqueIsValue;
        }

        public int GetGearRev()
        {
            return this.m_nGearRev;
        }

        public void SetGearRev(int nGearRev)
        {
            this.m_nGearRev = nGearRev;
        }

        public int GetGearInc()
        {
            return this.m_nGearInc;
        }

        public void SetGearInc(int nGearInc)
        {
            this.m_nGearInc = nGearInc;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetGearSync()
        {
            return this.m_bGearSync;
        }

        public void SetGearSync([MarshalAs(UnmanagedType.U1)] bool bGearSync)
        {
            this.m_bGearSync = bGearSync;
        }

        /// <summary>
        /// Each value goes under strPrefix plus the setting name; for example, the prefix "Axis1."
        /// gives the key "Axis1.Velocity". Different prefixes therefore let several jobs share one
        /// file without their keys clashing. Enums are written as their int values.
        /// </summary>
        public override void WriteToFile(TclFileHandle File, string strPrefix)
        {
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            fileIo.Write<int>(File, strPrefix + "HomingMode", (int) this.m_eHomingMode);
            fileIo.Write<bool>(File, strPrefix + "HomingDirPositive", this.m_bHomingDirPositive);
            fileIo.Write<int>(File, strPrefix + "HomingOffset", this.m_nHomingOffset);
            fileIo.Write<int>(File, strPrefix + "Position", this.m_nPosition);
            fileIo.Write<bool>(File, strPrefix + "Absolute", this.m_bAbsolute);
            fileIo.Write<int>(File, strPrefix + "Velocity", this.m_nVelocity);
            fileIo.Write<uint>(File, strPrefix + "Acc", this.m_nAcc);
            fileIo.Write<uint>(File, strPrefix + "Dec", this.m_nDec);
            fileIo.Write<int>(File, strPrefix + "Ramp", (int) this.m_eRamp);
            fileIo.Write<int>(File, strPrefix + "Torque", this.m_nTorque);
            fileIo.Write<bool>(File, strPrefix + "TorqueIsValue", this.m_bTorqueIsValue);
            fileIo.Write<int>(File, strPrefix + "GearRev", this.m_nGearRev);
            fileIo.Write<int>(File, strPrefix + "GearInc", this.m_nGearInc);
            // Bools go through Write<bool> to match the Read<bool> calls in ReadFromFile, so the
            // stored type must stay the same on both sides.
            fileIo.Write<bool>(File, strPrefix + "GearSync", this.m_bGearSync);
        }

        /// <summary>
        /// Reads with the same keys WriteToFile uses, so a key renamed in one method must be
        /// renamed in the other. The last argument of each call matches the constructor's value for
        /// that setting (Velocity 1000, GearRev 1, GearSync true), not Reset's value.
        /// </summary>
        public override void ReadFromFile(TclFileHandle File, string strPrefix)
        {
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            // Enum fields cannot be passed by ref as int, so HomingMode and Ramp are read into int
            // locals first and cast afterwards.
            int data = 0;
            int num2 = 0;
            fileIo.Read<int>(File, strPrefix + "HomingMode", ref num2, 0);
            // The cast does not validate: an int outside 0..5 produces an EHomingMode value with
            // no named member.
            this.m_eHomingMode = (EHomingMode) num2;
            fileIo.Read<int>(File, strPrefix + "Ramp", ref data, 0);
            // The same applies here: an int outside 0..3 produces an unnamed ERamp value.
            this.m_eRamp = (ERamp) data;
            fileIo.Read<bool>(File, strPrefix + "HomingDirPositive", ref this.m_bHomingDirPositive, true);
            fileIo.Read<int>(File, strPrefix + "HomingOffset", ref this.m_nHomingOffset, 0);
            fileIo.Read<int>(File, strPrefix + "Position", ref this.m_nPosition, 0);
            fileIo.Read<bool>(File, strPrefix + "Absolute", ref this.m_bAbsolute, false);
            fileIo.Read<int>(File, strPrefix + "Velocity", ref this.m_nVelocity, 0x3e8);
            fileIo.Read<uint>(File, strPrefix + "Acc", ref this.m_nAcc, 0x3e8);
            fileIo.Read<uint>(File, strPrefix + "Dec", ref this.m_nDec, 0x3e8);
            fileIo.Read<int>(File, strPrefix + "Torque", ref this.m_nTorque, 0);
            // TorqueIsValue is saved and restored even though the constructor and Reset leave it
            // alone, so a loaded job carries the value from the file.
            fileIo.Read<bool>(File, strPrefix + "TorqueIsValue", ref this.m_bTorqueIsValue, false);
            fileIo.Read<int>(File, strPrefix + "GearRev", ref this.m_nGearRev, 1);
            fileIo.Read<int>(File, strPrefix + "GearInc", ref this.m_nGearInc, 0x3e8);
            fileIo.Read<bool>(File, strPrefix + "GearSync", ref this.m_bGearSync, true);
        }

        /// <summary>
        /// Members take the values 0..5 in declaration order and are saved as those ints.
        /// Reordering or inserting members changes what existing files mean.
        /// </summary>
        public enum EHomingMode
        {
            CurrentPosition,
            InternalZero,
            ReferenceSwitch,
            ReferenceSwitchAndInternalZero,
            LimitSwitch,
            LimitSwitchAndInternalZero
        }

        /// <summary>
        /// Members take the values 0..3 in order and are saved as ints like EHomingMode, so keep
        /// their order stable.
        /// </summary>
        public enum ERamp
        {
            Linear,
            Sin2,
            JerkFree,
            JerkLimited
        }
    }
}
