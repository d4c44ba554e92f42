// Stand-in for UnityScript's runtime (Boo.Lang.Runtime): only its `+`, with which the scripts join text.
namespace Boo.Lang.Runtime
{
    public class RuntimeServices
    {
        public static object op_Addition(object lhs, object rhs)
        {
            return string.Concat(lhs, rhs);
        }
    }
}
