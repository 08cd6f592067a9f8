/*
 * Reads on-screen button values each frame, turning the front/back button difference into drive
 * torque and the flip button difference into tilt. Tilt is applied in the physics step. Space
 * applies and releases the brake, and the acceleration sound speeds up with forward input.
 */
using UnityEngine;

public class V2DInputController: MonoBehaviour {

    float h; //horizontal input value

    Vehicle2D _vehicle;

   
    GameObject frontBtn;
    GameObject backBtn;
    GameObject frontflip;
    GameObject backflip;
	
	AudioSource accelSource;

    public V2DInputController() {
    
    }

    void Start() {
		accelSource =  GameObject.Find ("AccelClip").GetComponent<AudioSource>();
        frontBtn = GameObject.Find("FrontBtn");
        backBtn = GameObject.Find("BackBtn");
        frontflip = GameObject.Find("FlipTop");
        backflip = GameObject.Find("FlipDown");
    }

    void Update() {
		float v=0; // vertical input value

		// Forward minus back, so holding only the front button at 1 gives v = 1, and holding both
		// gives 0.
		v= frontBtn.GetComponent<ButtonMe>().leftButtonVal-backBtn.GetComponent<ButtonMe>().leftButtonVal;
	    h= backflip.GetComponent<ButtonMe>().leftButtonVal-frontflip.GetComponent<ButtonMe>().leftButtonVal;
      
		if (v >= 0.1f)
		{
			
			if(!accelSource.isPlaying)
			{
				accelSource.Play();
			}
			// Pitch rises with input, so v = 0.5 gives pitch 1.5.
			accelSource.pitch=1+v;
		}
		vehicle.SetTorque(v);


        if (Input.GetKeyDown(KeyCode.Space))
            vehicle.StepOnBrake();
        if (Input.GetKeyUp(KeyCode.Space))
            vehicle.ReleaseWheels();
    }

    void FixedUpdate() {
        // h is set in Update and read here.
        vehicle.SetTilt(h);
    }

    public Vehicle2D vehicle {
        get {
            // Looks up the Vehicle2D on the same GameObject on first use and keeps it after that.
            if (_vehicle == null)
                _vehicle = GetComponent<Vehicle2D>();
            return _vehicle;
        }
    }
    
}
