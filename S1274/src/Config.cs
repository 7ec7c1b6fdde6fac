/*
 * Turns the machine type reported in App.Data.H2C and the platform id in App.PlatformMachine into
 * public bool flags, so other code can test one field instead of comparing raw values. Update
 * first refreshes the platform flags through UpdatePlatform. It then clears every per-type flag
 * and sets the one whose type matches the value. Late and IC variants are then folded into their
 * base types, and group and feature flags are derived from the result. The fields are only
 * refreshed by these two methods and stay false until Update first runs.
 */
namespace S1274
{
    //==========================================================================================
    /// <summary>
    /// Configuration
    /// </summary>
    //==========================================================================================
    public class Config
    {
        /// <summary>
        /// Raw machine type copied in Update, kept so callers can compare against values that have
        /// no flag of their own.
        /// </summary>
        public byte MachineTypeValue;                        
        public bool MachineTypeUndefined;
        public bool MachineTypeCM1;
        public bool MachineTypeCM2_4AX;
        public bool MachineTypeCM2_5AX;          
        public bool MachineTypeCM2_5AX_LATE2016; 
        public bool MachineTypeCMK_4AX;
        public bool MachineTypeCMK_4AX_LATE2016;
        public bool MachineTypeCMK_5AX;
        public bool MachineTypeCS;
        public bool MachineTypeCMK_IC;           
        public bool MachineTypeCMATIK;
        public bool MachineTypeEHA0003;
        public bool MachineTypeEHA0007;
        /// <summary>
        /// Group flags, each an OR of the per-type flags after variants have been folded into their
        /// base types.
        /// </summary>
        public bool MachineTypeCMK;
        public bool MachineTypeCMK_CS;
        public bool MachineTypeCM2_5AX_CMATIK;
        /// <summary>
        /// Feature flags derived from the type flags, platform flags or supply options at the end
        /// of Update.
        /// </summary>
        public bool JobSetupAvailable;        
        public bool BlankHolderChangeable;        
        public bool BcAvailable;        
        public bool ClnAvailable;        
        public bool WetProcessingAvailable;        
        public bool WlanAvailable;        
        public bool TiltCorrectionAvailable;        
        /// <summary>
        /// Platform flags written only by UpdatePlatform, which Update calls first.
        /// </summary>
        public bool EHA0001;
        public bool EHA0037;
        public bool EHT2340;
        public bool EHA0001_EHA0037;

        //-------------------------
        public void UpdatePlatform()
        //-------------------------
        {
            // Each is a plain equality test, so a platform other than these three leaves all of
            // them and EHA0001_EHA0037 false.
            EHA0001 = (App.PlatformMachine == CYNETIX.TclPlatform.EId.EHA0001);            
            EHA0037 = (App.PlatformMachine == CYNETIX.TclPlatform.EId.EHA0037);
            EHT2340 = (App.PlatformMachine == CYNETIX.TclPlatform.EId.EHT2340);
            // This must come after the two flags it combines.
            EHA0001_EHA0037 = (EHA0001 || EHA0037);
        }

        //----------------
        public void Update()
        //----------------
        {
            // The platform flags are refreshed first because WlanAvailable reads EHA0001_EHA0037.
            UpdatePlatform();        
            // The checks below re-read vnMachineType.Value rather than this copy.
            MachineTypeValue        = App.Data.H2C.vnMachineType.Value;            
            // Clearing first keeps a flag from the previous Update from surviving a change of
            // machine type; the group and feature flags need no reset because they are reassigned
            // outright below.
            MachineTypeUndefined    = false;
            MachineTypeCM1          = false;            
            MachineTypeCM2_4AX      = false;
            MachineTypeCM2_5AX      = false;
            MachineTypeCM2_5AX_LATE2016 = false;
            MachineTypeCMK_4AX      = false;
            MachineTypeCMK_4AX_LATE2016 = false;
            MachineTypeCMK_5AX      = false;
            MachineTypeCS           = false;
            MachineTypeCMK_IC       = false;
            MachineTypeCMATIK       = false;
            MachineTypeEHA0003      = false;
            MachineTypeEHA0007      = false;

            // A value matching none of these types leaves every type flag false, including
            // MachineTypeUndefined.
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.Undefined)
            {
                MachineTypeUndefined = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CM1)
            {
                MachineTypeCM1 = true;               
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CM2_4AX)
            {
                MachineTypeCM2_4AX = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CM2_5AX)
            {
                MachineTypeCM2_5AX = true;
            }
             if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CM2_5AX_LATE2016)
             {
                 MachineTypeCM2_5AX_LATE2016 = true;
             }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CMK_4AX)
            {
                MachineTypeCMK_4AX = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CMK_4AX_LATE2016)
            {
                MachineTypeCMK_4AX_LATE2016 = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CMK_5AX)
            {
                MachineTypeCMK_5AX = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CS)
            {
                MachineTypeCS = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CMK_IC)
            {
                MachineTypeCMK_IC = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CMATIK)
            {
                MachineTypeCMATIK = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.EHA0003)
            {
                MachineTypeEHA0003 = true;
            }
            if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.EHA0007)
            {
                MachineTypeEHA0007 = true;
            }

            // These folds must follow the matching block because they read the flags it sets. A
            // late variant then counts as its base type too, so CM2_5AX_LATE2016 leaves both
            // MachineTypeCM2_5AX_LATE2016 and MachineTypeCM2_5AX true, and CMK_IC also sets
            // MachineTypeCS.
            if (MachineTypeCM2_5AX_LATE2016)
            {
                MachineTypeCM2_5AX = true;
            }
            if (MachineTypeCMK_4AX_LATE2016)
            {
                MachineTypeCMK_4AX = true;
            }
            if (MachineTypeCMK_IC)
            {
                MachineTypeCS = true;
            }
            // Computed after the folds so variants are included. Example: CMK_4AX_LATE2016 sets
            // MachineTypeCMK_4AX, which makes MachineTypeCMK and MachineTypeCMK_CS true; CMK_IC
            // reaches MachineTypeCMK_CS through MachineTypeCS.
            MachineTypeCMK = MachineTypeCMK_4AX || MachineTypeCMK_5AX;
            MachineTypeCMK_CS = MachineTypeCMK_4AX || MachineTypeCMK_5AX || MachineTypeCS;
            MachineTypeCM2_5AX_CMATIK = MachineTypeCM2_5AX || MachineTypeCMATIK;

            // CMK_IC has set CS by this point, so it is excluded here by name. Example: CMK_IC
            // gives CS and CMK_CS true but JobSetupAvailable false.
            JobSetupAvailable       = MachineTypeCS   && !MachineTypeCMK_IC;
            // This is true for every type other than CM1 and CMK_5AX, including Undefined and
            // unmatched values.
            BlankHolderChangeable   = !MachineTypeCM1 && !MachineTypeCMK_5AX;
            // Bc and Cln are both tied to the CMATIK type alone.
            BcAvailable             = MachineTypeCMATIK;                                

            ClnAvailable            = MachineTypeCMATIK;             
            // This depends only on the controller's supply options, not on the machine type.
            WetProcessingAvailable  = App.Data.H2C.vbUseSupplyUnit.Value || App.Data.H2C.vbUseIntegratedKhl.Value;         
            // Depends only on the platform, not on the machine type.
            WlanAvailable           = EHA0001_EHA0037;
            // True for CM2_5AX, CM2_5AX_LATE2016 and CMATIK; false for every CMK type, CS and CM1.
            TiltCorrectionAvailable = MachineTypeCM2_5AX || 
                                      MachineTypeCM2_5AX_LATE2016 ||
                                      MachineTypeCMATIK;
        }
    }
}
