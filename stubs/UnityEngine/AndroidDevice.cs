// Not an engine type: the Java side of the Android device that the JNI stand-in (AndroidJavaObject,
// AndroidJavaClass) answers from, in place of a Java VM. A Java object is a holder of named fields
// and methods; a class is the name its static fields are kept under.
//
// Settings (environment variables, read on each call):
//   UNITY_ANDROID_GID  what the current activity's getGid() answers (unset: null)
//   UNITY_ANDROID_PID  what the current activity's getPid() answers (unset: null)
//
// Reset() puts back the one static field there is: com.unity3d.player.UnityPlayer's currentActivity,
// an activity with getGid and getPid. Tests give it more methods with SetMethod.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class AndroidDevice
    {
        internal static readonly Dictionary<string, Dictionary<string, object>> statics = new Dictionary<string, Dictionary<string, object>>();

        static AndroidDevice()
        {
            Reset();
        }

        /// <summary>UnityPlayer.currentActivity.</summary>
        public static AndroidJavaObject currentActivity
        {
            get { return (AndroidJavaObject)Statics("com.unity3d.player.UnityPlayer")["currentActivity"]; }
        }

        /// <summary>Gives jo a method: a call of it by name runs body with the call's arguments.</summary>
        public static void SetMethod(AndroidJavaObject jo, string methodName, Func<object[], object> body)
        {
            jo.methods[methodName] = body;
        }

        public static void Reset()
        {
            statics.Clear();
            AndroidJavaObject activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity", new Dictionary<string, Func<object[], object>>());
            SetMethod(activity, "getGid", args => Environment.GetEnvironmentVariable("UNITY_ANDROID_GID"));
            SetMethod(activity, "getPid", args => Environment.GetEnvironmentVariable("UNITY_ANDROID_PID"));
            Statics("com.unity3d.player.UnityPlayer")["currentActivity"] = activity;
        }

        internal static Dictionary<string, object> Statics(string className)
        {
            Dictionary<string, object> fields;
            if (!statics.TryGetValue(className, out fields))
            {
                fields = new Dictionary<string, object>();
                statics[className] = fields;
            }
            return fields;
        }
    }
}
