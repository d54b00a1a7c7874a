// Stand-in for the phone, reached in the engine through AndroidJavaObject: no Java runs here. The
// game's Android activity plays the pooled sounds and sends the analytics events; here each call
// on it is recorded in order, as "method(arguments)", for the host to read.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();

		public void Call(string methodName, params object[] args)
		{
			calls.Add(methodName + "(" + string.Join(", ", args.Select(arg => arg ?? "null")) + ")");
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return default(ReturnType);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}

		// The one static field that the scripts read is the running activity.
		public FieldType GetStatic<FieldType>(string fieldName)
		{
			return (FieldType)(object)new AndroidJavaObject();
		}
	}
}
