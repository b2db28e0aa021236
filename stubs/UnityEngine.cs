// A plain stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }
/// <summary>
/// Copies the name and component types only, while Unity also copies field values and position and
/// adds (Clone) to the name.
/// </summary>
public class Object { public virtual string name { get; set; } public static Object Instantiate(GameObject original) => new GameObject(original.name, original.components.Skip(1).Select(c => c.GetType()).ToArray()); }
public class GameObject : Object
{
    public static List<GameObject> scene = [];
    public Component[] components;
    public Transform transform => (Transform)components[0];
    public GameObject(string name, params Type[] types)
    {
        this.name = name; scene.Add(this);
        components = types.Prepend(typeof(Transform)).Select(t => (Component)Activator.CreateInstance(t)).ToArray();
        foreach (var c in components) c.gameObject = this;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Finds only non-public methods, while Unity's SendMessage also calls public ones.
    /// </summary>
    public void SendMessage(string method) { foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null); }
}
public class Component : Object
{
    public GameObject gameObject;
    public override string name => gameObject.name;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { static List<IEnumerator> routines = []; public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); } public static void Resume() => routines.RemoveAll(r => Time.time >= ((WaitForSeconds)r.Current).end && !r.MoveNext()); public static void print(object message) => Console.WriteLine(message); }
/// <summary>
/// localPosition is just position and SetParent is empty, unlike Unity, where both follow the
/// parent.
/// </summary>
public class Transform : Component { public Vector3 position, localScale; public Vector3 localPosition { get => position; set => position = value; } public void SetParent(Transform parent, bool worldPositionStays) { } }
public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b, float a);
public record struct Ray(Vector3 origin);
public record struct RaycastHit(Collider collider, Vector3 point);
public record WaitForSeconds(float seconds) { public float end = Time.time + seconds; }
public class Sprite : Object { }
public class AudioClip : Object { }
public class Collider : Component { }
public class Animation : Component { public void Play(string animation) => Console.WriteLine("play animation " + animation); }
public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1) => Console.WriteLine("play sound " + clip.name); }
public class Debug { public static void Log(object message) => Console.WriteLine(message); }
public class Time { public static float time; }
public class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public class Camera { public static Camera main = new(); public Ray ScreenPointToRay(Vector3 point) => new(point); public Vector3 ScreenToViewportPoint(Vector3 point) => point; }
public class Input { public static Vector3 mousePosition; public static bool mouseButton, mouseButtonDown; public static bool GetMouseButton(int button) => mouseButton; public static bool GetMouseButtonDown(int button) => mouseButtonDown; }
// A collider is a square 0.1 wide.
public class Physics { public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) => (hit = new(GameObject.scene.SelectMany(g => g.components.OfType<Collider>()).FirstOrDefault(c => Math.Max(Math.Abs(c.transform.position.x - ray.origin.x), Math.Abs(c.transform.position.y - ray.origin.y)) < .05), ray.origin)).collider != null; }
/// <summary>
/// Prints and stops the frame loop instead of loading a level as Unity does.
/// </summary>
public class Application { public static bool isPlaying = true; public static void Quit() => isPlaying = false; public static void LoadLevel(string level) { Console.WriteLine("load level " + level); isPlaying = false; } }
public class Resources { public static T[] LoadAll<T>(string path) where T : Object, new() => Directory.GetFiles(AppContext.BaseDirectory + "Assets/Resources/" + path).Order().Select(f => new T { name = Path.GetFileNameWithoutExtension(f) }).ToArray(); }
