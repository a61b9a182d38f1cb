// A plain stand-in for the Kiln host, which can't be had here: only what the mod calls
// and what a host drives it with. Nothing is drawn.
using System.Numerics;

namespace Kiln;

public abstract class Mod
{
    public ModContext Context { get; init; }
    public abstract void OnLoad();
}

public record ModContext(string Id, Scheduler Scheduler);

public class Scheduler
{
    // The host's thread is the caller's, so work runs at once.
    public void Post(Action work) => work();
}

public static class Client
{
    public static bool Available, IsClient;
    public static int LocalPlayer;
}

public static class KeyBindings
{
    public static Dictionary<string, Action> Keys = new();

    public static void Register(string id, string keys, Action press, string description) => Keys[keys] = press;
}

public record struct Transform(WorldPosition Position, Quaternion Rotation);

public static class World
{
    public static Dictionary<int, Transform?> Transforms = new();

    public static Transform? Transform(int entity) => Transforms.GetValueOrDefault(entity);
}

public record struct WorldPosition(double X, double Y, double Z);

public record VfxId(string Name)
{
    public static VfxId Named(ModContext context, string name) => new($"{context.Id}:{name}");
}

public static class Vfx
{
    // The handle is what would be drawn and where.
    public static (VfxId, WorldPosition) PlayAt(VfxId id, WorldPosition at) => (id, at);
}

public static class Log
{
    public static void Info(string line) => Console.WriteLine(line);
}
