using System.IO.Compression;
using UnityEngine;
using XYFramework;
using ZenreLor;

namespace Game.Tests;

// Boots the program as the player does: a fresh engine on a temp persistentDataPath (DataDir), the
// given scripts under DataDir/Scripts/, a root GameObject with XYMain and the first frame run
// (XYApp.gameInit: main.lua ran, onMessage("SKApp","start") delivered). Dispose quits (gameRelease).
// Optional: isEditor = false runs as a device build; bundle = entries of the framework bundle
// (DataDir/Assets/Scripts/framework.script, a zip whose entry names are asset names); dataDir = boot
// again on an earlier run's folder (kept after Dispose). Lua(code) runs SKLua.DoString: a Lua error is
// logged (Logs) and gives null.
public sealed class TestGame : IDisposable
{
    public const string DefaultMain = "function onMessage(...) print('onMessage', ...) end\n";

    // An entry table whose update does Lua work each frame, for callbacks that enter Lua from other threads.
    public const string BusyUpdate = "local app = {}\nfunction app:update() local t = {} for i = 1, 20000 do t[i] = tostring(i) end end\nreturn app\n";

    public string DataDir { get; }
    public List<string> Logs { get; } = new List<string>();
    public GameObject Root { get; private set; }

    bool ownsDir;

    TestGame(string dir) { DataDir = dir; }

    public static TestGame Boot(Dictionary<string, string> files = null, bool isEditor = true,
        Dictionary<string, string> bundle = null, string dataDir = null)
    {
        var dir = dataDir ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var game = new TestGame(dir) { ownsDir = dataDir == null };
        EnginePlayer.Reset(dir, isEditor);
        files ??= new Dictionary<string, string> { ["main.lua"] = DefaultMain };
        foreach (var kv in files)
        {
            var path = Path.Combine(dir, "Scripts", kv.Key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, kv.Value);
        }
        if (bundle != null)
        {
            var path = Path.Combine(dir, "Assets", "Scripts", "framework.script");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            foreach (var kv in bundle)
            {
                using var w = new StreamWriter(zip.CreateEntry(kv.Key).Open());
                w.Write(kv.Value);
            }
        }
        Application.logMessageReceived += game.OnLog;
        game.Root = new GameObject("XYMain");
        game.Root.AddComponent<XYMain>();
        EnginePlayer.Frame();
        return game;
    }

    void OnLog(string condition, string stackTrace, LogType type) => Logs.Add(condition);

    public void Frames(int n)
    {
        for (int i = 0; i < n; i++) EnginePlayer.Frame();
    }

    public object[] Lua(string code) => SKLua.DoString(code, "TestGame");

    // Runs frames until the Lua condition holds (sockets, HTTP and workers run on other threads).
    public void FramesUntil(string cond) => Until(() => Lua("return " + cond)?[0] is true, () => Frames(1));

    // Runs step until done holds, 10 ms apart; fails after 30 s (a bound for a loaded machine).
    public static void Until(Func<bool> done, Action step)
    {
        var end = DateTime.UtcNow.AddSeconds(30);
        while (!done() && DateTime.UtcNow < end)
        {
            step();
            Thread.Sleep(10);
        }
        Assert.True(done(), "condition not reached in 30 s");
    }

    public void Dispose()
    {
        EnginePlayer.Quit();
        Application.logMessageReceived -= OnLog;
        if (ownsDir) try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }
}
