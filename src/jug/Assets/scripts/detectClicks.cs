using UnityEngine;

public class detectClicks : MonoBehaviour
{

    float tm;
    float tm2;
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
        tm = Time.time;
    }

    void OnMouseUp()
    {
        tm2 = Time.time;

    }

    // Update is called once per frame
    void Update()
    {
        MousePos = Camera.main.ScreenToViewportPoint(Input.mousePosition);

        mouseposx1 = MousePos.x;


        deltadc = tm2 - tm;
        deltamx = mouseposx1 * deltadc;

    }

}
