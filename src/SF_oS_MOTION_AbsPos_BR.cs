/*
 * Presents an absolute-position motion interface on top of a generic basic status/control profile
 * block by renaming signals. Each cyclic call copies Activate and the axis ID into the nested
 * block and fixes its profile, control and status identifiers. It also maps four named control
 * flags onto generic control bits, runs the block once, and copies its Ready, Error, DiagCode and
 * seven status bits back out under motion-specific names. __coldstart resets the inputs and
 * outputs to constant defaults and cold-starts the nested block too.
 */
#pragma warning disable

public class SF_oS_MOTION_AbsPos_BR
{
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool Activate ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool S_Control_Homing ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool S_Control_RefSwitch ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool S_Control_SwitchHomingMode ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool S_Control_SLP ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_INPUT, 0, 0, 0, false)]
    public short S_AxisID ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Ready ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_Homing ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_ReqHomingOk ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_EncStatus2 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_SLP ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_SMP ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_RSPValid ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool S_Status_SetPosAlive ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Error ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public ushort DiagCode ;
    [Main.__FieldAttribute(Main.__FieldType.VAR, 0, 0, 0, false)]
    public int FirstCall ;
    /// <summary>
    /// Nested block holding the profile logic; the outputs of this class are copies of its outputs
    /// taken after each cyclic run.
    /// </summary>
    [Main.__FieldAttribute(Main.__FieldType.VAR_FB, 500, 191, 0, false)]
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_1 ;
    /// <summary>
    /// Shared constants used only as reset values and fixed identifiers; their attribute's second
    /// argument shows the value each one stands for (0, 1, 6, 7 or -1).
    /// </summary>
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 0, 0, 0, false)]
    public static int __CONST_DINT_0 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 6, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_6 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 7, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_7 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, -1, 0, 0, false)]
    public static short __CONST_INT_M1 ;
    [Main.__FieldAttribute(Main.__FieldType.VAR_GLOBAL, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 ;

    /// <summary>
    /// Restores the cold-start defaults: boolean inputs and outputs to false, counters and the
    /// diagnostic word to zero, and the axis ID to -1 via its constant.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        S_AxisID = __CONST_INT_M1;
        S_Control_Homing = __CONST_SAFEBOOL_0;
        S_Control_RefSwitch = __CONST_SAFEBOOL_0;
        S_Control_SLP = __CONST_SAFEBOOL_0;
        S_Control_SwitchHomingMode = __CONST_SAFEBOOL_0;
        S_Status_EncStatus2 = __CONST_SAFEBOOL_0;
        S_Status_Homing = __CONST_SAFEBOOL_0;
        S_Status_ReqHomingOk = __CONST_SAFEBOOL_0;
        S_Status_RSPValid = __CONST_SAFEBOOL_0;
        S_Status_SetPosAlive = __CONST_SAFEBOOL_0;
        S_Status_SLP = __CONST_SAFEBOOL_0;
        S_Status_SMP = __CONST_SAFEBOOL_0;
        // The nested block is reset last and separately, since resetting this class's copies of
        // its signals does not reset its own state.
        SF_oS_PROFILE_BasicStatC_1.__coldstart();
    }

    /// <summary>
    /// Cyclic body: inputs must be written to the nested block before it runs, and outputs read
    /// only after it returns, so each output reflects this cycle's inputs.
    /// </summary>
    public void __SF_oS_MOTION_AbsPos_BR()
    {
        SF_oS_PROFILE_BasicStatC_1.Activate               = Activate;
        // Profile, control and status identifiers are fixed to 1, 6 and 7 on every call, so only
        // the axis ID varies the instance the block addresses.
        SF_oS_PROFILE_BasicStatC_1.S_ProfileID            = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicStatC_1.S_InstanceID           = S_AxisID;
        SF_oS_PROFILE_BasicStatC_1.S_ControlID            = __CONST_SAFEBYTE_6;
        SF_oS_PROFILE_BasicStatC_1.S_StatusID             = __CONST_SAFEBYTE_7;
        // Named flags go to control bits 1, 2, 3 and 6; bits 0, 4, 5 and 7 are not written here.
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit1         = S_Control_Homing;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit2         = S_Control_RefSwitch;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit3         = S_Control_SLP;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit6         = S_Control_SwitchHomingMode;
        // Runs the nested block once with the inputs just copied in.
        SF_oS_PROFILE_BasicStatC_1.__SF_oS_PROFILE_BasicStatCtrl();
        Ready                                             = SF_oS_PROFILE_BasicStatC_1.Ready;
        // Status bits 0 to 4, 6 and 7 are copied out under motion names; status bit 5 is not read.
        S_Status_EncStatus2                               = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit0;
        S_Status_Homing                                   = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit1;
        S_Status_ReqHomingOk                              = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit2;
        S_Status_SLP                                      = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit3;
        S_Status_SMP                                      = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit4;
        S_Status_RSPValid                                 = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit6;
        S_Status_SetPosAlive                              = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit7;
        // Error and DiagCode are passed through as the nested block reports them after this
        // cycle's run.
        Error                                             = SF_oS_PROFILE_BasicStatC_1.Error;
        DiagCode                                          = SF_oS_PROFILE_BasicStatC_1.DiagCode;
    }
}
