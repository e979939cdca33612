/*
 * Seeds the stub tables with asset-built handles and a transform for player 1, loads the mod,
 * fires the ready event, then treats each console line as a key press.
 */
#:project MaterialSample.csproj
using System.Numerics;
using Kiln;

foreach (var key in new[] { "frost_steel", "ember_sword.blade" })
    Blocks.Table[key] = new MaterialBlockHandle("from the asset build");
Blocks.Table["frost_sparks"] = new VfxBlockHandle();
Client.Available = Client.IsClient = true;
Client.LocalPlayer = 1;
World.Transforms[1] = new(new(10, 0, 5), Quaternion.CreateFromYawPitchRoll(MathF.PI / 2, 0, 0));
new MaterialSample.MaterialSampleMod().OnLoad();
Content.Ready();
while (Console.ReadLine() is { } keys)
    KeyBindings.Press(keys);
