/*
 * While a long press is held, spins goUI about the world up axis at 60 degrees per second:
 * positive for the object named "zuo", negative otherwise.
 */
using UnityEngine;

public class PlayerRotate : MonoBehaviour {

    private bool IsStart;
    public GameObject goUI;

    void Update()
    {
        if (IsStart)
        {
            if (this.gameObject.name == "zuo")
            {
                goUI.transform.Rotate(Vector3.up * 60 * Time.deltaTime, Space.World);
            }
            else
            {
                goUI.transform.Rotate(Vector3.up * -60 * Time.deltaTime, Space.World);
            }
        }
    }

    public void LongPress(bool bStart)
    {
        // LongPress(false) stops the spin from the next frame.
        IsStart = bStart;
        if (IsStart)
        {
        }
        else
        {
            IsStart = false;
        }
    }

}
