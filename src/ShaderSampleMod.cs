using System.Numerics;
using Kiln;

namespace ShaderSample;

/// <summary>
/// Plays the same particles three ways, a key each, so what Kiln changes
/// about a particle is there to compare rather than read off the options.
/// </summary>
public sealed class ShaderSampleMod : Mod
{
    public override void OnLoad()
    {
        // Key bindings are only registered on a client.
        if (!Client.Available || !Client.IsClient)
            return;
        KeyBindings.Register(
            "shader-sample.swirl", "Ctrl+Alt+F6", () => PlayAhead("swirl"),
            "Particles moved by this mod's own shader hooks");
        KeyBindings.Register(
            "shader-sample.plain", "Ctrl+Alt+F7", () => PlayAhead("swirl_plain"),
            "The same particles on Kiln's sprite");
        KeyBindings.Register(
            "shader-sample.broken", "Ctrl+Alt+F8", () => PlayAhead("swirl_broken"),
            "A shader that fails its checks: Kiln's sprite instead");
    }

    private void PlayAhead(string name)
    {
        Context.Scheduler.Post(() =>
        {
            // With no transform for the local player, nothing plays and nothing is logged.
            if (World.Transform(Client.LocalPlayer) is not { } transform)
                return;
            // Rotating (0,0,4) puts the effect four units along the player's facing; only X and Z
            // are kept, so it stays at chest height. Unrotated: X, Y+0.5, Z+4.
            var forward = Vector3.Transform(new Vector3(0, 0, 4), transform.Rotation);
            var handle = Vfx.PlayAt(
                VfxId.Named(Context, name),
                new WorldPosition(
                    transform.Position.X + forward.X,
                    transform.Position.Y + 0.5,
                    transform.Position.Z + forward.Z));
            Log.Info($"shader-sample: {name} -> {handle}");
        });
    }
}
