// Stand-in for the AG.LIVE portal client (namespace APICommunication.Client), written from S1274's callers. The
// portal is a licence and activation server that can't be had, so this client always refuses: every call answers
// Result.NoConnection, and the machine is never activated, never OEM and has no services. No setting, key or account
// changes that.
namespace APICommunication.Client
{
    public enum Result
    {
        OK,
        NOK,
        TEST_NOK,
        MACHINE_NOT_ACTIVATED,
        NoConnection,
        NoMachine,
        WrongAccount,
        Activation,
        Exception,
        MachineAlreadyExists,
        MachineStatus,
        SpecialControlsPC,
        ErrorBlankUnknow,
        ErrorBlankLockedByOtherUser
    }

    public class Client
    {
        public Client(string strSerialNumber, DllApi.IDType eIdType, string strId, int nHttpTimeout)
        {
            Machine = new MachineAccount(strSerialNumber);
        }

        /// <summary>The machine's account as the portal knows it.</summary>
        public MachineAccount Machine { get; }

        public Result CheckOnline() { return Result.NoConnection; }
        public Result RegisterMachine() { return Result.NoConnection; }
        public Result IsActivated(ref string strClientId, ref string strSecret) { return Result.NoConnection; }
        public Result ActivateMachine(ref string strClientId, ref string strSecret) { return Result.NoConnection; }
        public Result GetMachineInfo(ref MachineInfo machineInfo) { return Result.NoConnection; }
        public Result MachineSetBusinessModel(int nBusinessModel) { return Result.NoConnection; }
        public Result GetServiceStatus() { return Result.NoConnection; }
        public Result GetBlankInfo(ref BlankInfo blankInfo, string strBlankId) { return Result.NoConnection; }
        public Result ActivateBlank(string strBlankId) { return Result.NoConnection; }
        public Result BlankAreaDecrement(string strBlankId, int nArea) { return Result.NoConnection; }
        public Result LogOut() { return Result.NoConnection; }

        public class MachineAccount
        {
            internal MachineAccount(string strSerialNumber)
            {
                InternalId = strSerialNumber;
            }

            /// <summary>The serial number; AgLiveApi names the credentials file after it.</summary>
            public string InternalId { get; }
            public bool IsOEM { get { return false; } }
            public ServiceOptions Service { get; } = new ServiceOptions();
            public Contact Claim { get; } = new Contact();
        }

        public class ServiceOptions
        {
            public bool Blanks { get { return false; } }
        }

        /// <summary>Who claimed the machine at the portal: nobody here.</summary>
        public class Contact
        {
            public string EMAIL { get { return ""; } }
            public string LAB_NAME { get { return ""; } }
        }
    }
}
