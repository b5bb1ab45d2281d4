/*
 * Exercises the SKUnityTools and XLuaUtil helpers through xUnit tests. Most tests boot a TestGame,
 * run a Lua snippet with `game.Lua` and compare the returned values, in order, against an object
 * array. Some tests advance a frame with `Frames(1)` before checking deletions. The file-system
 * and network tests call XLuaUtil directly without booting a game.
 */
using System.Net.NetworkInformation;
using UnityEngine;

namespace Game.Tests;

public class UtilityTests
{
    [Fact]
    public void SkUnityToolsBuildsFindsCopiesDeletesAndDrawsFromLua()
    {
        using var game = TestGame.Boot();
        // Builds a root/arm/hand chain and looks up 'arm/hand' relative to root. The loop shows
        // the range rules: randomFloat(2, 3) may return either end, randomInt(5, 8) excludes 8,
        // and random with integer arguments gives a Lua integer in [5, 8). The inner `local i`
        // shadows the loop counter.
        var r = game.Lua(@"
local root = SKUnityTools.createGameObject('root', true)
local arm = SKUnityTools.createGameObject('arm', true)
local hand = SKUnityTools.createGameObject('hand', true)
SKUnityTools.setTransformParent(SKUnityTools.getTransform(arm, ''), SKUnityTools.getTransform(root, ''))
SKUnityTools.setTransformParent(SKUnityTools.getTransform(hand, ''), SKUnityTools.getTransform(arm, ''))
SKUnityTools.addComponent(hand, typeof('UnityEngine.BoxCollider2D'))
local found = SKUnityTools.getObject(root, 'arm/hand')
local comp = SKUnityTools.getComponent(root, 'arm/hand', 'BoxCollider2D')
local copy = SKUnityTools.instantiate(arm, 'copy')
SKUnityTools.deleteObject(root)
local inRange = true
for i = 1, 50 do
  local f = SKUnityTools.randomFloat(2, 3)
  local n = SKUnityTools.randomInt(5, 8)
  local i, r = SKUnityTools.random(5, 8), SKUnityTools.random(2.5, 3)
  inRange = inRange and f >= 2 and f <= 3 and n >= 5 and n < 8 and math.type(i) == 'integer' and i >= 5 and i < 8 and r >= 2.5 and r <= 3
end
return found == hand, comp ~= nil, SKUnityTools.findGameObject('copy') == copy, SKUnityTools.getObject(copy, 'hand') ~= nil, inRange");
        Assert.Equal(new object[] { true, true, true, true, true }, r);
        // 'root' is looked up only after one frame, so deleteObject need not remove the object
        // immediately.
        game.Frames(1);
        Assert.Equal(true, game.Lua("return SKUnityTools.findGameObject('root') == nil")[0]);
    }

    [Fact]
    public void SkUnityToolsFindsAnimationClipsByNameAndScalesEveryState()
    {
        using var game = TestGame.Boot();
        // Each clip is registered by name on the Animation and also listed in the Animator's
        // controller, so lookups by name can be checked on both components.
        AnimationClip run = new AnimationClip { name = "run" }, idle = new AnimationClip { name = "idle" };
        var unit = new GameObject("unit");
        var anim = unit.AddComponent<Animation>();
        anim.AddClip(run, "run");
        anim.AddClip(idle, "idle");
        unit.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { idle, run } };
        // An unknown name such as 'jump' must give nil for both component types rather than raise
        // an error.
        var r = game.Lua(@"
local unit = SKUnityTools.findGameObject('unit')
local anim, animator = SKUnityTools.getComponent(unit, '', 'Animation'), SKUnityTools.getComponent(unit, '', 'Animator')
SKUnityTools.scaleAnimation(anim, 2)
return SKUnityTools.getAnimationClip(anim, 'run'), SKUnityTools.getAnimationClip(anim, 'jump') == nil,
  SKUnityTools.getAnimationClip(animator, 'idle'), SKUnityTools.getAnimationClip(animator, 'jump') == nil");
        Assert.Equal(new object[] { run, true, idle, true }, r);
        // Scaling by 2 must set every AnimationState's speed to 2, not only the named clips.
        Assert.All(anim.Cast<AnimationState>(), s => Assert.Equal(2f, s.speed));
    }

    [Fact]
    public void SavedDataSurvivesARestart()
    {
        // A fresh, uniquely named directory keeps saved data from other runs out of this test.
        var dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        using (var game = TestGame.Boot(dataDir: dir))
            game.Lua("SKUnityTools.setDataStr('name', 'abc') SKUnityTools.setDataInt('level', 7) SKUnityTools.setDataFloat('volume', 0.5) SKUnityTools.saveData()");
        // A second boot on the same directory sees only what saveData wrote to disk.
        using (var again = TestGame.Boot(dataDir: dir))
        {
            var r = again.Lua("return SKUnityTools.hasData('name'), SKUnityTools.getDataStr('name'), SKUnityTools.getDataInt('level'), SKUnityTools.getDataFloat('volume'), SKUnityTools.hasData('other')");
            // The stored int comes back as 7.0, a double, among the Lua return values.
            Assert.Equal(new object[] { true, "abc", 7.0, 0.5, false }, r);
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void XLuaUtilRegistryMovesOnlyItsOwnObjectsAndRotationRoundTrips()
    {
        using var game = TestGame.Boot();
        // Only objects created through InstantiateGameObj can be moved by instance ID.
        var copy = XLuaUtil.InstantiateGameObj(new GameObject("unit"));
        XLuaUtil.SetPosByID(copy.GetInstanceID(), 1, 2, 3);
        Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);

        var other = new GameObject("other");
        // `other` was made directly, so DeleteGameObj must leave it alone, while `copy` is gone
        // after one frame.
        XLuaUtil.DeleteGameObj(other);
        XLuaUtil.DeleteGameObj(copy);
        game.Frames(1);
        Assert.True(other != null);
        Assert.True(copy == null);
        // Once deleted, the copy's ID lookup throws KeyNotFoundException.
        Assert.Throws<KeyNotFoundException>(() => XLuaUtil.SetPosByID(copy.GetInstanceID(), 0, 0, 0));

        // GetRot gives back the Euler angles SetRot takes.
        XLuaUtil.SetRot(other, 10, 90, 30);
        XLuaUtil.GetRot(other, out float x, out float y, out float z);
        // Rounding to 3 decimals absorbs float error from the rotation round trip.
        Assert.Equal(new[] { 10f, 90f, 30f }, new[] { x, y, z }.Select(a => MathF.Round(a, 3)));
    }

    [Fact]
    public void XLuaUtilSumsDirectorySizesAndResolvesLocalhost()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllBytes(Path.Combine(dir, "a.bytes"), new byte[10]);
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllBytes(Path.Combine(dir, "sub", "b.bytes"), new byte[5]);
        File.WriteAllBytes(Path.Combine(dir, "c.txt"), new byte[7]);
        // The `*.bytes` pattern reaches into subdirectories: 10 + 5 = 15, and the 7-byte c.txt is
        // excluded.
        Assert.Equal(15, XLuaUtil.GetDirectoryFilesSize(dir, "*.bytes"));
        XLuaUtil.DirectoryDelete(dir);
        Assert.False(Directory.Exists(dir));
        // Only a non-empty result is checked, not a particular address.
        Assert.False(string.IsNullOrEmpty(XLuaUtil.GetHostAddresses("localhost")));
    }

    [Fact]
    public void MacAddressPrefersTheWirelessInterface()
    {
        var all = NetworkInterface.GetAllNetworkInterfaces();
        var wireless = all.FirstOrDefault(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);
        var ethernet = all.LastOrDefault(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet);
        // Expected order: the first wireless interface, else the last Ethernet one, else the first
        // interface of any type, else an empty string.
        var expected = wireless ?? ethernet ?? all.FirstOrDefault();
        Assert.Equal(expected?.GetPhysicalAddress().ToString() ?? "", XLuaUtil.GetMacAddress());
    }
}
