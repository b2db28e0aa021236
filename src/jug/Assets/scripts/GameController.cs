/*
 * Each frame this reads how long the last click on the `point` object was held, taken from its
 * detectClicks component, and after a hold over 2 seconds plays the "jug" animation and a sound
 * once. While the left button is down, the image that addobj created follows the mouse. Once the
 * image's local y reaches 300, it plays a finish sound and loads "main" after half a second. Two
 * world-position rules also push the image down when x is at least 0.2 and push it up, with the
 * jet shown, when y is below 0.7.
 */
using UnityEngine;
using System.Collections;

public class GameController : MonoBehaviour
{

    float delta;
    float deltam;
    /// <summary>
    /// Makes the "jug" animation and boom sound play at most once per scene load.
    /// </summary>
    bool once = true;
    /// <summary>
    /// Stops the level-load coroutine from being started again on later frames.
    /// </summary>
    bool loading;

    [SerializeField]
    GameObject point;
    [SerializeField]
    UnityEngine.UI.Image jet;
    [SerializeField]
    AudioClip boom;
    [SerializeField]
    AudioClip sound_finish;


    GameObject img;
    // Use this for initialization
    void Start()
    {
        // This relies on addobj.Start having already set cr_image.
        img = GetComponent<addobj>().cr_image;
    }

    // Update is called once per frame
    void Update()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;



        // Casts at most 500 units from the camera through the cursor, and quits on a click on a
        // collider named "quit".
        if (Physics.Raycast(ray, out hit, 500))
        {
            if (Input.GetMouseButtonDown(0))
            {
                Debug.Log(hit.collider.name + "  " + hit.point);
                if (hit.collider.name == "quit")
                {
                    Application.Quit();
                    print("quit");
                }
            }
        }

        #region "check for clicks"
        // Hold time in seconds of the last completed click on `point`.
        delta = point.GetComponent<detectClicks>().deltadc;
        deltam = point.GetComponent<detectClicks>().deltamx;

        #endregion

        Vector3 v = Camera.main.ScreenToViewportPoint(Input.mousePosition);

        if (once && delta > 2)
        {
            print("delta more than 2 " + delta);
            img.GetComponent<Animation>().Play("jug");
            AudioSource.PlayClipAtPoint(boom, transform.position);

            once = false;


        }

        if (Input.GetMouseButton(0))
        {
            // Viewport 0..1 maps to -1500..1500 around the centre, so v.x = 0.6 gives 300.
            img.transform.localPosition = new Vector3((v.x - 0.5f) * 3000, (v.y - 0.5f) * 3000, -4);
        }

        // While dragging, local y 300 corresponds to viewport y 0.6.
        if (!loading && img.transform.localPosition.y >= 300)
        {
            loading = true;
            StartCoroutine(loadnextLVL());
        }

        print(img.transform.position.x);
        if (img.transform.position.x >= .2)
        {
            // Multiplies y by 0.98 each frame: 1.0, 0.98, 0.9604.
            float y = img.transform.position.y * .98f;

            img.transform.position = new Vector3(img.transform.position.x, y, img.transform.position.z);
            print("x more that 0.2");
            img.GetComponent<Animation>().Play("rot");

        }

        if (img.transform.position.y < .7)
        {
            jet.color = new Color(jet.color.r, jet.color.g, jet.color.b, 1);
            print("jet");
            jet.transform.position = new Vector3(img.transform.position.x, img.transform.position.y + .4f, img.transform.position.z);
            // Multiplies y by 1.01 each frame, raising a positive y until it passes 0.7.
            float y = img.transform.position.y * 1.01f;

            img.transform.position = new Vector3(img.transform.position.x, y, img.transform.position.z);
        }

    }

    IEnumerator loadnextLVL()
    {
        AudioSource.PlayClipAtPoint(sound_finish, this.transform.position, .1f);

        yield return new WaitForSeconds(0.5f);

        Application.LoadLevel("main");
    }

}
