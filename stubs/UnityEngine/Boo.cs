// Stand-in for the Unity engine: the Boo and UnityScript runtime pieces that Unity ships beside it
// and that the scripts import.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // Boo's string concatenation.
        public static string op_Addition(string lhs, object rhs) => lhs + rhs;
    }
}

namespace UnityScript.Lang
{
    // Gives the imported namespace something to hold; the scripts call nothing in it.
    internal static class Extensions
    {
    }
}
