// Stand-in for the Unity engine and its host side; it prints what the engine would show.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public struct Quaternion { public static Quaternion identity; }
public record struct Rect(float x, float y, float width, float height);
public enum TouchPhase { Began, Moved }
public record struct Touch(TouchPhase phase, Vector3 position);
public record WaitForSeconds(float seconds);
public class GameObject : Object { }

public static class Input {
	public static Touch[] touches = [];
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
}

public class Object {
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		Console.WriteLine("Instantiate " + position);
		return (Object)original.MemberwiseClone();
	}
}

/// <summary>
/// Pixel x and y are divided by 100 and z passes through unchanged, unlike Unity, which projects
/// through the camera's settings.
/// </summary>
public class Camera { public Vector3 ScreenToWorldPoint(Vector3 pixel) => new(pixel.x / 100, pixel.y / 100, pixel.z); }

public class MonoBehaviour : Object {
	float time;
	System.Collections.Generic.List<(IEnumerator routine, float at)> waiting = new();

	public object SendMessage(string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);

	public void StartCoroutine(string methodName) => Resume((IEnumerator)SendMessage(methodName));

	void Resume(IEnumerator routine) {
		if (routine.MoveNext())
			waiting.Add((routine, time + ((WaitForSeconds)routine.Current).seconds));
	}

	public void Advance(float seconds) {
		time += seconds;
		foreach (var entry in waiting.ToArray())
			if (entry.at <= time) { waiting.Remove(entry); Resume(entry.routine); }
	}
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void LoadLevel(int index) => Console.WriteLine("LoadLevel " + index); }
/// <summary>
/// Draws nothing in this stub, unlike Unity, which draws a box on screen.
/// </summary>
public static class GUI { public static void Box(Rect position, string text) { } }
public static class Random { public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle(); }
