// Stand-in for the Unity engine: only the members that src/ calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Writes to standard output, where Unity writes to its log.
        /// </summary>
        public static void print(object message) => System.Console.WriteLine(message);
    }

    public class SerializeField : System.Attribute { }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }
}
