/*
 * Holds machine and program status as public fields that callers read and write directly, with no
 * checks here. SetDefaults puts every field back to a fixed starting value, so one instance can be
 * reset and reused instead of replaced.
 */
namespace S1274
{
    using EST1275;

    public class MachineInfo
    {
        // Basic
        public byte MachineType;
        public bool ProcessWetPossible;
        public byte BlankHolder;
        /// <summary>
        /// The five message fields start at -1 both here and in SetDefaults, so a new instance and
        /// a reset one hold the same values.
        /// </summary>
        public int CriticalError = -1;
        public int Error = -1;
        public int Stop = -1;
        public int Warning = -1;
        public int Info = -1;
        public byte MessageTool1;
        public byte MessageTool2;
        public bool StatusValid;
        public string ProgramName = "";
        public byte ProgramProgress;
        public bool ProgramRunning;
        public bool ProgramEnd;
        public byte ProgramExeTRunH;
        public byte ProgramExeTRunM;
        public byte ProgramExeTRunS;
        public uint ProgramExeTClcS;

        /// <summary>
        /// Field initializers leave MachineType at the byte default 0, while this assigns
        /// EST1275.MachineType.CM1, so a new instance and a reset one agree on it only if that
        /// constant is 0.
        /// </summary>
        public void SetDefaults()
        {
            // Basic
            this.MachineType = EST1275.MachineType.CM1;
            this.ProcessWetPossible = false;
            this.BlankHolder = 0;
            this.CriticalError = -1;
            this.Error = -1;
            this.Stop = -1;
            this.Warning = -1;
            this.Info = -1;
            this.MessageTool1 = 0;
            this.MessageTool2 = 0;
            this.StatusValid = false;
            this.ProgramName = "";
            this.ProgramProgress = 0;
            this.ProgramRunning = false;
            this.ProgramEnd = false;
            this.ProgramExeTRunH = 0;
            this.ProgramExeTRunM = 0;
            this.ProgramExeTRunS = 0;
            this.ProgramExeTClcS = 0;
        }
    }
}
