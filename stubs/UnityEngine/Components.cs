// Stand-in for the Unity engine's components (namespace UnityEngine), not the engine: GUI textures,
// the camera, audio and 2D physics parts. Physics is not rebuilt: bodies and joints hold what they
// are given.
namespace UnityEngine
{
    public class GUITexture : Behaviour
    {
        public Texture texture;

        public Rect pixelInset;

        public Color color = new Color(1f, 1f, 1f, 1f);

        /// <summary>The position in viewport units times the screen size, plus pixelInset.</summary>
        public Rect GetScreenRect()
        {
            Vector3 position = transform.position;
            return new Rect(position.x * Screen.width + pixelInset.x, position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get { return FindObjectOfType<Camera>(); }
        }
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1f;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Rigidbody2D : Component
    {
        public float angularVelocity;

        public void AddTorque(float torque)
        {
            angularVelocity += torque;
        }
    }

    public struct JointMotor2D
    {
        public float motorSpeed;

        public float maxMotorTorque;

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "(speed {0}, torque {1})", motorSpeed, maxMotorTorque);
        }
    }

    public class WheelJoint2D : Behaviour
    {
        public JointMotor2D motor;

        public bool useMotor;
    }
}
