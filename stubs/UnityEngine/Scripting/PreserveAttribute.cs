// Stand-in for UnityEngine.Scripting.PreserveAttribute: keeps a member from being stripped in a
// player build. Nothing is stripped here, so it only marks.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
