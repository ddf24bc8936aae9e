// Stand-in for Steamworks.NET's Packsize and DllCheck tests of its own build: this one is
// consistent with itself.
namespace Steamworks
{
    public static class Packsize
    {
        public static bool Test()
        {
            return true;
        }
    }

    public static class DllCheck
    {
        public static bool Test()
        {
            return true;
        }
    }
}
