// Stand-ins for Unity, TextMeshPro and BepInEx, which no registry serves: only what the mod calls.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

namespace TMPro
{
    public class TMP_Text
    {
        public virtual string text { get; set; }
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin;
}
