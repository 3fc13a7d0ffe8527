using Xunit;

// One class, so that the tests, which share the stand-in's network, run one after another.
public class BlockTests
{
    static SF_oS_MOTION_AbsPos_BR Start()
    {
        var block = Main.__create<SF_oS_MOTION_AbsPos_BR>();
        block.__coldstart();
        return block;
    }

    // Puts a drive at the axis, then starts a block activated on it; returns the drive's control object.
    static (byte, short, byte) StartOnDrive(short axis, byte status, out SF_oS_MOTION_AbsPos_BR block)
    {
        SF_oS_PROFILE_BasicStatCtrl.Objects[(1, axis, 7)] = status;
        // Clearing the control byte first means the assertions see only what this test's cycles
        // write, and each test uses its own axis so the dictionary entries don't clash.
        SF_oS_PROFILE_BasicStatCtrl.Objects[(1, axis, 6)] = 0x00;
        block = Start();
        block.Activate = true;
        block.S_AxisID = axis;
        return (1, axis, 6);
    }

    [Fact]
    public void ColdstartThenCycleWithoutAxisGivesProfileError()
    {
        var block = Start();
        Assert.Equal(-1, block.S_AxisID);
        Assert.False(block.Ready || block.Error || block.S_Status_Homing);
        Assert.Equal(0, block.DiagCode);

        block.Activate = true;
        block.__SF_oS_MOTION_AbsPos_BR();
        Assert.True(block.Error);
        Assert.False(block.Ready);
        Assert.Equal(0xC001, block.DiagCode);
    }

    [Fact]
    public void CycleMapsControlInputsAndStatusBits()
    {
        var control = StartOnDrive(11, 0xC5, out var block);
        block.S_Control_Homing = block.S_Control_SLP = block.S_Control_SwitchHomingMode = true;
        block.__SF_oS_MOTION_AbsPos_BR();

        Assert.True(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
        // 0xC5 is binary 11000101, and the seven expected flags line up with bits 0 to 4, 6 and 7
        // in that order.
        Assert.Equal(new[] { true, false, true, false, false, true, true },
            new[] { block.S_Status_EncStatus2, block.S_Status_Homing, block.S_Status_ReqHomingOk, block.S_Status_SLP,
                block.S_Status_SMP, block.S_Status_RSPValid, block.S_Status_SetPosAlive });
        Assert.Equal(0x4A, SF_oS_PROFILE_BasicStatCtrl.Objects[control]);
    }

    [Fact]
    public void ActivateOffIsIdleAndWritesNothing()
    {
        var control = StartOnDrive(12, 0xFF, out var block);
        block.S_Control_Homing = true;
        block.__SF_oS_MOTION_AbsPos_BR();

        block.Activate = false;
        block.S_Control_RefSwitch = true;
        block.__SF_oS_MOTION_AbsPos_BR();
        Assert.False(block.Ready || block.Error || block.S_Status_Homing);
        Assert.Equal(0x0000, block.DiagCode);
        Assert.Equal(0x02, SF_oS_PROFILE_BasicStatCtrl.Objects[control]);
    }
}
