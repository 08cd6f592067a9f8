using UnityEngine;

/// <summary>
/// One on-screen drive button. leftButtonVal is 1 while the left mouse button (a touch) is held
/// down inside this button's GUITexture, else 0. V2DInputController reads it every frame.
/// </summary>
public class ButtonMe : MonoBehaviour
{
    public float leftButtonVal;

    private void Update()
    {
        if (base.GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButton(0))
        {
            this.leftButtonVal = 1f;
        }
        else
        {
            this.leftButtonVal = 0f;
        }
    }
}
