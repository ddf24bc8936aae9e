// Stand-in for UnityEngine.AddComponentMenu: where the editor lists a script; nothing reads it here.
using System;

namespace UnityEngine
{
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
