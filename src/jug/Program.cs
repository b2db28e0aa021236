// Does Unity's part: builds jug's scene and plays a frame a stdin line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds a scene of a clickable point, a quit square and a game object whose marked private fields
// are filled by name, sends Start to each object, then plays one frame per stdin line (time, mouse
// x, mouse y, button), routing clicks to colliders, then Update, then due coroutines.
var point = new GameObject("point", typeof(Collider), typeof(detectClicks));
point.transform.position = new Vector3(.5f, .2f, 0);
new GameObject("quit", typeof(Collider)).transform.position = new Vector3(.9f, .9f, 0);
var fields = new System.Collections.Generic.Dictionary<string, object> { ["canv"] = new GameObject("canvas").transform, ["img"] = new GameObject("image", typeof(Image), typeof(Animation)), ["point"] = point, ["jet"] = new GameObject("jet", typeof(Image)).GetComponent<Image>(), ["boom"] = new AudioClip { name = "boom" }, ["sound_finish"] = new AudioClip { name = "finish" } };
foreach (var c in new GameObject("game", typeof(addobj), typeof(GameController)).components)
    foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.IsDefined(typeof(SerializeField)))) f.SetValue(c, fields[f.Name]);
// The scene is copied first, since an object created during Start or Update would otherwise change
// the list mid-loop.
foreach (var g in GameObject.scene.ToList()) g.SendMessage("Start");
GameObject pressed = null;
for (string line; Application.isPlaying && (line = Console.ReadLine()) != null;)
{
    var frame = line.Split(' ').Select(float.Parse).ToArray();
    Time.time = frame[0];
    Input.mousePosition = new Vector3(frame[1], frame[2], 0);
    bool held = frame[3] == 1, released = Input.mouseButton && !held;
    Input.mouseButtonDown = held && !Input.mouseButton;
    Input.mouseButton = held;
    if (Input.mouseButtonDown) (pressed = Physics.Raycast(new Ray(Input.mousePosition), out var hit, 1) ? hit.collider.gameObject : null)?.SendMessage("OnMouseDown");
    // The release goes to the object hit at the press, even if the mouse has since moved off it.
    if (released) pressed?.SendMessage("OnMouseUp");
    foreach (var g in GameObject.scene.ToList()) g.SendMessage("Update");
    MonoBehaviour.Resume();
}
