// The start: sends each argument to both scripts as a message.
using UnityEngine;

public static class Example {
	static void Main (string[] args)
	{
		MonoBehaviour startaps = new Startaps(), airpush = new Airpush();
		foreach (string message in args)
		{
			startaps.SendMessage(message);
			airpush.SendMessage(message);
		}
	}
}
