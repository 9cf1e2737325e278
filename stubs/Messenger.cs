// Replacement for the game's Messenger: a broadcast calls the Action stored under its name.
using System;
using System.Collections.Generic;

public static class Messenger
{
	public static Dictionary<string, Delegate> listeners = new();

	public static void Broadcast(string eventType)
	{
		(listeners.GetValueOrDefault(eventType) as Action)?.Invoke();
	}
}

public static class Messenger<T>
{
	public static void Broadcast(string eventType, T arg)
	{
		(Messenger.listeners.GetValueOrDefault(eventType) as Action<T>)?.Invoke(arg);
	}
}
