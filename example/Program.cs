#:project ../src
// Does the host's part: args X Y Z yaw (degrees) place the local player, none leaves it out;
// each line of standard input presses the binding of those keys.
using System.Numerics;
using Kiln;

Client.Available = Client.IsClient = true;
if (args.Length == 4)
{
    var a = args.Select(double.Parse).ToArray();
    World.Transforms[Client.LocalPlayer] = new Transform(new WorldPosition(a[0], a[1], a[2]),
        Quaternion.CreateFromAxisAngle(Vector3.UnitY, (float)(a[3] * Math.PI / 180)));
}
new ShaderSample.ShaderSampleMod { Context = new("shader-sample", new()) }.OnLoad();
while (Console.ReadLine() is { } line)
    if (KeyBindings.Keys.TryGetValue(line.Trim(), out var press))
        press();
