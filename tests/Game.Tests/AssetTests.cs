/*
 * Tests SKAsset's reference counting and loading over bundles built as zip files, whose entries
 * load back as TextAssets. The Lua open function takes one reference, loads synchronously, starts
 * an async load and queues a call for it; tests then read the globals it set. The last test wires
 * dependencies by hand to check that a shared bundle outlives one of its two users.
 */
using System.IO.Compression;
using LuaInterface;
using UnityEngine;
using ZenreLor;

namespace Game.Tests;

public class AssetTests
{
    // The asset manager's C# side opens the bundle; Lua gets it through open(bundle).
    const string Script = @"
function open(bundle)
  asset = SKAsset.New()
  asset.mAssetObject = bundle
  asset.mAssetKey = 'ui/test'
  asset:increaseRef()
  one = asset:loadAsset('a.txt')
  count = #asset:loadAllAssets()
  missing = asset:loadAsset('nope') == nil
  asset:loadAssetAsync('b.txt')
  asset:addCall(function(a, obj) got, sameAsset = obj, a == asset end)
end
";

    /// <summary>
    /// Each entry holds "text of " plus its name, so a TextAsset shows which entry it came from.
    /// </summary>
    static AssetBundle MakeBundle(string dir, string name, params string[] entries)
    {
        var path = Path.Combine(dir, name);
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            foreach (var e in entries)
                using (var w = new StreamWriter(zip.CreateEntry(e).Open())) w.Write("text of " + e);
        return AssetBundle.LoadFromFile(path);
    }

    /// <summary>
    /// The bundle is passed straight to Lua's open, which leaves the asset holding one reference.
    /// </summary>
    static TestGame Open(out AssetBundle bundle)
    {
        var game = TestGame.Boot(new() { ["main.lua"] = Script });
        bundle = MakeBundle(game.DataDir, "test.bundle", "a.txt", "b.txt", "icon.png");
        LuaClient.GetMainState().GetFunction("open").Call(bundle);
        return game;
    }

    [Fact]
    public void LuaLoadsFromABundleAndTheLastReleaseUnloadsIt()
    {
        using var game = Open(out var bundle);

        var r = game.Lua("return one, count, missing, asset:isValid()");
        Assert.Equal("text of a.txt", ((TextAsset)r[0]).text);
        // Three entries were packed, so loadAllAssets returns three.
        Assert.Equal(3.0, Convert.ToDouble(r[1]));
        Assert.Equal(true, r[2]);
        Assert.Equal(true, r[3]);

        // increaseRef returns 2 on top of open's reference; the first release leaves the asset
        // valid, the second takes it to zero, after which it is invalid and loadAsset gives nil.
        r = game.Lua("local n = asset:increaseRef() asset:release() local v = asset:isValid() asset:release() return n, v, asset:isValid(), asset:loadAsset('a.txt') == nil");
        Assert.Equal(new object[] { 2.0, true, false, true }, r);
    }

    [Fact]
    public void AnAsyncLoadFiresTheQueuedCallInALaterFrame()
    {
        using var game = Open(out _);
        // The async result is not delivered while open itself runs.
        Assert.Equal(true, game.Lua("return got == nil")[0]);

        // One frame delivers the queued call.
        game.Frames(1);

        var r = game.Lua("return got, sameAsset");
        Assert.Equal("text of b.txt", ((TextAsset)r[0]).text);
        Assert.Equal(true, r[1]);
    }

    [Fact]
    public void ADependencyStaysLoadedWhileAnotherAssetHoldsIt()
    {
        var dir = Path.Combine(Path.GetTempPath(), "assets-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // a and b each take a reference on shared, so shared holds 2.
        var shared = new SKAsset { mAssetObject = MakeBundle(dir, "shared", "s.txt") };
        var a = new SKAsset { mAssetObject = MakeBundle(dir, "a", "a.txt") };
        var b = new SKAsset { mAssetObject = MakeBundle(dir, "b", "b.txt") };
        foreach (var user in new[] { a, b })
        {
            user.increaseRef();
            user.mDependAssets.Add(shared);
            shared.increaseRef();
        }

        // Releasing a drops shared from 2 to 1, so it stays valid until b lets go too.
        a.release();
        Assert.False(a.isValid());
        Assert.True(shared.isValid());

        b.release();
        Assert.False(shared.isValid());
        Directory.Delete(dir, true);
    }
}
