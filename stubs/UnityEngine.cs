// Stand-in for the Unity engine: only what the scripts call; every clip is a blank one-second placeholder.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum WrapMode { Once = 1, Loop = 2 }

public static class Time
{
	/// <summary>
	/// Writable here so the example can step time; in Unity, Time.time is read-only.
	/// </summary>
	public static float time;
}

public static class Mathf
{
	public static float Lerp(float a, float b, float t) => a + (b - a) * System.Math.Clamp(t, 0f, 1f);
}

public class GameObject
{
	public List<MonoBehaviour> components = new();
	public Animation animation = new();
	public bool activeSelf = true;

	/// <summary>
	/// Unity calls Awake and OnEnable on a new component, but this stub calls neither.
	/// </summary>
	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public void SetActive(bool value)
	{
		bool enabling = value && !activeSelf;
		activeSelf = value;
		if(enabling)
		{
			SendMessage("OnEnable");
		}
	}

	public void SendMessage(string methodName)
	{
		foreach(MonoBehaviour component in components)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Animation animation => gameObject.animation;
	public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
}

public class AnimationState
{
	public WrapMode wrapMode;
}

public class Animation
{
	public WrapMode wrapMode;
	public string clip;
	private float startTime;
	private Dictionary<string, AnimationState> states = new();

	public AnimationState this[string name]
	{
		get
		{
			states.TryAdd(name, new AnimationState());
			return states[name];
		}
	}

	public void Play(string name)
	{
		clip = name;
		startTime = Time.time;
	}

	public void CrossFade(string name) => Play(name);
	public void Stop() => clip = null;
	public bool isPlaying => clip != null && (this[clip].wrapMode != WrapMode.Once || Time.time - startTime < 1);
	public bool IsPlaying(string name) => isPlaying && clip == name;
}
