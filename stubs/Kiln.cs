// A plain stand-in for the Kiln engine's mod API.
using System.Numerics;

namespace Kiln;

public abstract class Mod { public abstract void OnLoad(); }

public enum MaterialKind { Metal }

public class MaterialBlock { public MaterialKind Kind; public string Albedo, Normal, MetallicRoughness, Tint; public EmissiveBlock Emissive; }

public class EmissiveBlock { public string Map, Color; public float Strength; }

public record MaterialBlockHandle(string Status) { public Guid Guid = Guid.NewGuid(); }

public class VfxBlockHandle;

public static class Blocks
{
    public static Dictionary<string, object> Table = new();
    public static MaterialBlockHandle Define(string key, MaterialBlock block) =>
        (MaterialBlockHandle)(Table[key] = new MaterialBlockHandle("defined in code"));
    public static object Find(string key) => Table.GetValueOrDefault(key);
}

public static class Log
{
    public static List<string> Lines = new();
    public static void Info(string line) { Lines.Add(line); Console.WriteLine(line); }
}

public static class Content
{
    static Action<object> ready;
    public static void OnReady(Action<object> callback) => ready += callback;
    public static void Ready() => ready?.Invoke(null);
}

public static class Client
{
    public static bool Available, IsClient;
    public static int LocalPlayer;
    public static void Post(Action work) => work();
}

public static class Context { public static class Scheduler { public static void Post(Action work) => work(); } }

public static class KeyBindings
{
    public static Dictionary<string, Action> Bound = new();
    public static void Register(string id, string keys, Action action, string description) => Bound[keys] = action;
    public static void Press(string keys) => Bound.GetValueOrDefault(keys)?.Invoke();
}

public record Transform(Vector3 Position, Quaternion Rotation);

public static class World
{
    public static Dictionary<int, Transform> Transforms = new();
    public static Transform Transform(int entity) => Transforms.GetValueOrDefault(entity);
}

public record struct WorldPosition(float X, float Y, float Z);

public static class Vfx
{
    public static int Played;
    public static int PlayAt(VfxBlockHandle effect, WorldPosition at) => ++Played;
}
