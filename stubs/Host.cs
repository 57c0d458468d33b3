// Stand-in for the Unity host: fills the serialized fields of a Probability and calls its Start.
using System.Linq;
using System.Reflection;

public static class Host
{
    public static void Main(string[] args)
    {
        var component = new Probability();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(Probability).GetField("OriginObj", flags).SetValue(component, args[0].Split(','));
        typeof(Probability).GetField("probability", flags).SetValue(component, args.Skip(1).Select(float.Parse).ToArray());
        typeof(Probability).GetMethod("Start", flags).Invoke(component, null);
    }
}
