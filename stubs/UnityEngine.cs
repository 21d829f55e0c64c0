// Stand-in for Unity and its Android bridge, only what src/ calls: a Java call is printed.
using System;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public void SendMessage (string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Debug {
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}

	public class AndroidJavaClass (string className) {
		public void CallStatic (string methodName)
		{
			Console.WriteLine(className + "." + methodName + "()");
		}
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
	}
}
