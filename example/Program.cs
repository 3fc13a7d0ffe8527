// Plays the safety controller's task: creates and coldstarts the block, puts one drive on the
// stand-in network, then runs two cycles and prints each one's outputs.
using System;

const short axis = 3;
(byte, short, byte) control = (1, axis, 6);
SF_oS_PROFILE_BasicStatCtrl.Objects[control] = 0x00;
SF_oS_PROFILE_BasicStatCtrl.Objects[(1, axis, 7)] = 0xC5;

var block = Main.__create<SF_oS_MOTION_AbsPos_BR>();
block.__coldstart();

block.Activate = true;
block.__SF_oS_MOTION_AbsPos_BR();
Print("axis not set");

block.S_AxisID = axis;
block.S_Control_Homing = true;
block.S_Control_SLP = true;
block.__SF_oS_MOTION_AbsPos_BR();
Print($"axis {axis}");
Console.WriteLine($"control byte the drive got: 16#{SF_oS_PROFILE_BasicStatCtrl.Objects[control]:X2}");

void Print(string cycle) => Console.WriteLine(
    $"{cycle}: Ready={block.Ready} Error={block.Error} DiagCode=16#{block.DiagCode:X4} " +
    $"EncStatus2={block.S_Status_EncStatus2} Homing={block.S_Status_Homing} ReqHomingOk={block.S_Status_ReqHomingOk} " +
    $"SLP={block.S_Status_SLP} SMP={block.S_Status_SMP} RSPValid={block.S_Status_RSPValid} SetPosAlive={block.S_Status_SetPosAlive}");
