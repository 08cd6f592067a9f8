/*
 * Checks the drive scene's controls by feeding held buttons, key presses and waits into it, then
 * reading the vehicle's wheel joints, its rigidbody spin and the throttle sound.
 */
using UnityEngine;
using Xunit;

public class DriveTests : Scene
{
    public DriveTests() : base("drive")
    {
    }

    private static WheelJoint2D[] Wheels
    {
        get { return Named("Vehicle").GetComponents<WheelJoint2D>(); }
    }

    [Fact]
    public void PedalsDriveTheWheelMotorsAndTheAccelSoundFollowsTheThrottle()
    {
        Do("hold BackBtn", "wait 0.2");
        // Reverse turns on every wheel motor at a negative speed, and the accel sound stays
        // silent.
        Assert.All(Wheels, w => Assert.True(w.useMotor && w.motor.motorSpeed < 0f));
        Assert.False(Get<AudioSource>("AccelClip").isPlaying);
        Do("hold FrontBtn", "wait 0.2");
        Assert.All(Wheels, w => Assert.True(w.useMotor && w.motor.motorSpeed > 0f));
        Assert.True(Get<AudioSource>("AccelClip").isPlaying);
        // Forward throttle plays the accel sound at pitch 2.
        Assert.Equal(2f, Get<AudioSource>("AccelClip").pitch);
        Do("release");
        Assert.All(Wheels, w => Assert.False(w.useMotor));
    }

    [Fact]
    public void FlipButtonsTiltTheBodyInEachPhysicsStep()
    {
        Do("hold FlipDown", "wait 0.2", "release");
        float down = Get<Rigidbody2D>("Vehicle").angularVelocity;
        Assert.True(down > 0f);
        Do("hold FlipTop", "wait 0.2", "release");
        Assert.True(Get<Rigidbody2D>("Vehicle").angularVelocity < down);
    }

    [Fact]
    public void SpaceLocksTheWheelsWhileTheThrottleIsHeldAndReleasesThem()
    {
        Do("hold FrontBtn", "keydown Space", "wait 0.3");
        // While Space is down, the motors stay on at speed 0 even though the throttle is held,
        // which locks the wheels.
        Assert.All(Wheels, w => Assert.True(w.useMotor && w.motor.motorSpeed == 0f));
        Do("keyup Space");
        Assert.All(Wheels, w => Assert.False(w.useMotor));
        // FrontBtn is still held, so within 0.1 seconds the motors turn forward again.
        Do("wait 0.1");
        Assert.All(Wheels, w => Assert.True(w.motor.motorSpeed > 0f));
    }
}
