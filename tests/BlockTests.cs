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

}
