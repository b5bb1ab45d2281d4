// Stand-in for UnityEngine (engine): AndroidJavaObject/AndroidJavaClass — there is no Java VM here, so constructing one throws, as callers expect off Android.
using System;

namespace UnityEngine
{
    public partial class AndroidJavaObject
    {
        /// <summary>
        /// Protected here, with no constructor arguments, unlike Unity's public
        /// AndroidJavaObject(string className, params object[] args).
        /// </summary>
        protected AndroidJavaObject(string className)
        {
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className + " (no Java VM in the stand-in)");
        }

        public T Get<T>(string fieldName) { throw new AndroidJavaException("no Java VM"); }
        public T GetStatic<T>(string fieldName) { throw new AndroidJavaException("no Java VM"); }
        public T Call<T>(string methodName, params object[] args) { throw new AndroidJavaException("no Java VM"); }
        public T CallStatic<T>(string methodName, params object[] args) { throw new AndroidJavaException("no Java VM"); }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public sealed partial class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }
}
