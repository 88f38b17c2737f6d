// Stand-in for the Android runtime reached through the engine, and for the ad SDK class
// com.brirevio.ad.ADManager: every call is printed as class, method and arguments, and nothing is
// shown or called back.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal readonly string javaName;

        internal AndroidJavaObject(string javaName)
        {
            this.javaName = javaName;
        }

        public void Call(string methodName, params object[] args)
        {
            Print(methodName, args);
        }

        internal void Print(string methodName, object[] args)
        {
            Console.WriteLine("AndroidJava " + javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return javaName;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject(javaName + "." + fieldName);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Print(methodName, args);
            return (T)(object)new AndroidJavaObject(javaName + "." + methodName + "()");
        }
    }
}
