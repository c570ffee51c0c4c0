// Stand-in for Unity's Android bridge and the device behind it: only the Java calls the game makes.
// The installed packages are one list, which the start fills from its arguments.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable {

		public static List<string> installedPackages = new List<string>();
		readonly object value;
		internal AndroidJavaObject(object value)
		{
			this.value = value;
		}
		public T Call<T>(string methodName, params object[] args)
		{
			switch (methodName)
			{
			case "getPackageManager":
				return (T)(object)new AndroidJavaObject("PackageManager");
			case "getLaunchIntentForPackage":
				return (T)(object)(installedPackages.Contains((string)args[0]) ? new AndroidJavaObject(args[0]) : null);
			case "getInstalledPackages":
				return (T)(object)new AndroidJavaObject(installedPackages.ConvertAll(package => new AndroidJavaObject(package)));
			case "size":
				return (T)(object)((List<AndroidJavaObject>)value).Count;
			case "get":
				return (T)(object)((List<AndroidJavaObject>)value)[(int)args[0]];
			}
			throw new Exception("AndroidJavaException: no method " + methodName);
		}
		// startActivity: the intent holds the package that it launches.
		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine(methodName + ": " + ((AndroidJavaObject)args[0]).value);
		}
		// packageName of a package's info.
		public T Get<T>(string fieldName)
		{
			return (T)value;
		}
		public void Dispose()
		{
		}
	}
	public class AndroidJavaClass : AndroidJavaObject {

		public AndroidJavaClass(string className) : base(className)
		{
		}
		// currentActivity of UnityPlayer.
		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject(fieldName);
		}
	}
}
