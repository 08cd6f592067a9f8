using UnityEngine;

/// <summary>
/// Drives the vehicle's wheel motors and tilts its body. V2DInputController, on the same object,
/// calls SetTorque every frame and SetTilt every physics step.
/// </summary>
public class Vehicle2D : MonoBehaviour
{
    /// <summary>
    /// Wheel motor speed at full throttle, in degrees per second.
    /// </summary>
    public float motorSpeed = 1500f;

    public float motorTorque = 1000f;

    /// <summary>
    /// Torque on the body at full tilt input.
    /// </summary>
    public float tiltTorque = 50f;

    /// <summary>
    /// Set from Space down to Space up. SetTorque is still called each frame meanwhile and must not
    /// free the locked wheels.
    /// </summary>
    private bool braking;

    /// <summary>
    /// v is the throttle in -1..1. At 0 the motors are off and the wheels roll free.
    /// </summary>
    public void SetTorque(float v)
    {
        if (!this.braking)
        {
            this.SetMotors(v * this.motorSpeed, v != 0f);
        }
    }

    /// <summary>
    /// Locks the wheels: the motors hold them at speed 0.
    /// </summary>
    public void StepOnBrake()
    {
        this.braking = true;
        this.SetMotors(0f, true);
    }

    public void ReleaseWheels()
    {
        this.braking = false;
        this.SetMotors(0f, false);
    }

    public void SetTilt(float h)
    {
        base.GetComponent<Rigidbody2D>().AddTorque(h * this.tiltTorque);
    }

    private void SetMotors(float speed, bool on)
    {
        foreach (WheelJoint2D wheel in base.GetComponents<WheelJoint2D>())
        {
            JointMotor2D motor = wheel.motor;
            motor.motorSpeed = speed;
            motor.maxMotorTorque = this.motorTorque;
            wheel.motor = motor;
            wheel.useMotor = on;
        }
    }
}
