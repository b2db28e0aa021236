/*
 * Records when the mouse is pressed and released on this object's collider. Every frame it derives
 * the hold time and that time scaled by the cursor's viewport x.
 */
using UnityEngine;

public class detectClicks : MonoBehaviour
{

    float downTime;
    float upTime;
    float mouseposx1;
    float mouseposx2;
    Vector3 MousePos;

    public float deltadc;
    public float deltamx;



    // Use this for initialization
    void Start()
    {

    }

    void OnMouseDown()
    {
        downTime = Time.time;
    }

    void OnMouseUp()
    {
        upTime = Time.time;

    }

    // Update is called once per frame
    void Update()
    {
        MousePos = Camera.main.ScreenToViewportPoint(Input.mousePosition);

        mouseposx1 = MousePos.x;


        // This is the last click's duration only once a release follows a press.
        deltadc = upTime - downTime;
        // A viewport x of 0.5 with a 3 second hold gives 1.5.
        deltamx = mouseposx1 * deltadc;

    }

}
