#pragma warning disable

using System.Collections.Generic;

/// <summary>
/// Stand-in for the safety library's generic profile block and the safe drive behind it on the
/// safety network, neither of which can be had here. The drives are the bytes in Objects.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl
{
    /// <summary>
    /// The drives on the network: one byte per (profile ID, instance ID, object ID). A drive is
    /// present for a profile and instance when both its control and its status object are there.
    /// </summary>
    public static readonly Dictionary<(byte, short, byte), byte> Objects = new();

    public bool Activate;
    public byte S_ProfileID, S_ControlID, S_StatusID;
    public short S_InstanceID;
    public bool S_Control_Bit1, S_Control_Bit2, S_Control_Bit3, S_Control_Bit4, S_Control_Bit5, S_Control_Bit6;
    public bool Ready, Error;
    public ushort DiagCode;
    public bool S_Status_Bit0, S_Status_Bit1, S_Status_Bit2, S_Status_Bit3, S_Status_Bit4, S_Status_Bit5, S_Status_Bit6, S_Status_Bit7;

    /// <summary>
    /// Resets every input and output to 0 / false.
    /// </summary>
    public void __coldstart()
    {
        Activate = false;
        S_ProfileID = S_ControlID = S_StatusID = 0;
        S_InstanceID = 0;
        S_Control_Bit1 = S_Control_Bit2 = S_Control_Bit3 = S_Control_Bit4 = S_Control_Bit5 = S_Control_Bit6 = false;
        SetOutputs(false, false, 0x0000, 0);
    }

    /// <summary>
    /// Runs one cycle: idle when not activated; with the drive present, writes the control bits to
    /// its control object and reads its status object; else reports the drive missing.
    /// </summary>
    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        var control = (S_ProfileID, S_InstanceID, S_ControlID);
        if (!Activate)
            SetOutputs(false, false, 0x0000, 0);
        else if (Objects.ContainsKey(control) && Objects.TryGetValue((S_ProfileID, S_InstanceID, S_StatusID), out var status))
        {
            Objects[control] = (byte)((S_Control_Bit1 ? 0x02 : 0) | (S_Control_Bit2 ? 0x04 : 0) | (S_Control_Bit3 ? 0x08 : 0)
                | (S_Control_Bit4 ? 0x10 : 0) | (S_Control_Bit5 ? 0x20 : 0) | (S_Control_Bit6 ? 0x40 : 0));
            SetOutputs(true, false, 0x8000, status);
        }
        else
            SetOutputs(false, true, 0xC001, 0);
    }

    void SetOutputs(bool ready, bool error, ushort diagCode, byte status)
    {
        Ready = ready;
        Error = error;
        DiagCode = diagCode;
        S_Status_Bit0 = (status & 0x01) != 0;
        S_Status_Bit1 = (status & 0x02) != 0;
        S_Status_Bit2 = (status & 0x04) != 0;
        S_Status_Bit3 = (status & 0x08) != 0;
        S_Status_Bit4 = (status & 0x10) != 0;
        S_Status_Bit5 = (status & 0x20) != 0;
        S_Status_Bit6 = (status & 0x40) != 0;
        S_Status_Bit7 = (status & 0x80) != 0;
    }
}
