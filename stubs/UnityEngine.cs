// Unity engine stand-in: just what src/Assets calls.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System;
using System.Reflection;
namespace UnityEngine;
public static class Vector3Directions {
	extension(Vector3) {
		public static Vector3 up => Vector3.UnitY;
	}
}
public struct Quaternion {
	public static Quaternion identity;
}
public class Collision {
	public Component gameObject;
}
public class Object {
	public static System.Collections.Generic.List<Component> scene;
	/// <summary>
	/// Removes at once, unlike Unity, which destroys at the end of the frame.
	/// </summary>
	public static void Destroy(Component obj) => scene.Remove(obj);
	public static Rigidbody Instantiate(Rigidbody original, Vector3 position, Quaternion rotation) {
		var clone = new Rigidbody { position = position, velocity = original.velocity };
		scene.Add(clone);
		return clone;
	}
}
public class Component : Object {
	public Vector3 position, velocity;
	public Component transform => this;
	public Component rigidbody => this;
	public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
	public Vector3 TransformDirection(Vector3 direction) => direction;
	public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z);
	public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);
}
public class MonoBehaviour : Component { }
public class Rigidbody : Component { }
public static class Input {
	public static string[] held;
	public static bool GetKey(string name) => Array.IndexOf(held, name) >= 0;
	public static bool GetButtonDown(string buttonName) => GetKey(buttonName);
	public static float GetAxis(string axisName) => GetKey(axisName) ? 1 : GetKey("-" + axisName) ? -1 : 0;
}
public static class GUI {
	/// <summary>
	/// True while a held key equals the button text, unlike Unity, where a mouse click triggers it.
	/// </summary>
	public static bool Button(Rect position, string text) => Input.GetKey(text);
	public static void Label(Rect position, string text) => Console.Write(text + "  ");
}
public static class Application {
	public static Action<string> LoadLevel;
	public static void Quit() => Environment.Exit(0);
}
