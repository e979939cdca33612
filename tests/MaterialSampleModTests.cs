/*
 * Drives the mod through the stub statics: one test checks what OnLoad and Content.Ready log, the
 * other checks when Ctrl+9 plays the frost_sparks effect. The statics persist between tests, so
 * assertions read Log.Lines from its end.
 */
using System.Numerics;
using Kiln;
using MaterialSample;

[TestClass]
public class MaterialSampleModTests
{
    [TestMethod]
    public void LoadDefinesSteelAndReadyReportsTheBuild()
    {
        var built = new MaterialBlockHandle("built");
        // Preloaded under frost_steel, this handle's Guid and status must reappear in the ready
        // report, while OnLoad's own definition lands under frost_steel-code.
        Blocks.Table["frost_steel"] = built;
        new MaterialSampleMod().OnLoad();
        var steel = (MaterialBlockHandle)Blocks.Find("frost_steel-code");
        Assert.AreEqual($"MaterialSample: frost_steel-code is {steel.Guid}, {steel.Status}", Log.Lines[^1]);
        Content.Ready();
        Assert.AreEqual($"MaterialSample: frost_steel is {built.Guid}, built", Log.Lines[^4]);
        Assert.AreEqual("MaterialSample: frost_grip is not defined: run build-assets.sh before deploying", Log.Lines[^3]);
    }

    [TestMethod]
    public void CtrlNinePlaysSparksAheadOnAClientOnly()
    {
        Client.Available = Client.IsClient = true;
        World.Transforms[7] = new(new(10, 2, 5), Quaternion.CreateFromYawPitchRoll(MathF.PI / 2, 1, 0));
        Blocks.Table["frost_sparks"] = new VfxBlockHandle();
        Vfx.Played = 0;
        new MaterialSampleMod().OnLoad();
        // No transform is set for entity 8 in these tests, and Vfx.Played was reset to 0, so the
        // final count of 1 shows this press plays nothing.
        Client.LocalPlayer = 8;
        KeyBindings.Press("Ctrl+9");
        Client.LocalPlayer = 7;
        KeyBindings.Press("Ctrl+9");
        // Entity 7 sits at (10, 2, 5), so the expected point lies 3 along X and 1 along Y from it.
        Assert.AreEqual("MaterialSample: sparks at WorldPosition { X = 13, Y = 3, Z = 5 }: 1", Log.Lines[^1]);
        Blocks.Table["frost_sparks"] = new MaterialBlockHandle(null);
        KeyBindings.Press("Ctrl+9");
        Client.IsClient = false;
        KeyBindings.Bound.Clear();
        new MaterialSampleMod().OnLoad();
        Blocks.Table["frost_sparks"] = new VfxBlockHandle();
        KeyBindings.Press("Ctrl+9");
        // A count of 1 means neither the press with a material handle under frost_sparks nor the
        // press after reloading as a non-client played an effect.
        Assert.AreEqual(1, Vfx.Played);
    }
}
