// Stand-in for the Unity player: loads the "scene" (a root GameObject with the start component XYMain),
// runs frames at 60 per second (waiting out the rest of each frame, so the engine's clock keeps up with the
// wall clock), sends pause/resume/focus, then quits.
// Usage: dotnet run --project stubs/Player -- [scriptsFolder] [--frames N] [--no-editor]
// scriptsFolder (default: the sample beside this program) holds Scripts/main.lua etc.; it is copied over the
// folder that is Application.persistentDataPath, one per scripts folder and kept after quit, like a
// device's. --no-editor runs as a device build (scripts need the framework bundle Assets/Scripts/framework.script).
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using XYFramework;

string source = Path.Combine(AppContext.BaseDirectory, "sample");
int frames = 3;
bool isEditor = true;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--frames") frames = int.Parse(args[++i]);
    else if (args[i] == "--no-editor") isEditor = false;
    else source = Path.TrimEndingDirectorySeparator(Path.GetFullPath(args[i]));
}
if (!Directory.Exists(source))
{
    Console.Error.WriteLine("no such scripts folder: " + source);
    return 2;
}

string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game-player",
    Path.GetFileName(source) + "-" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(source)))[..12]);
CopyDir(source, data);
EnginePlayer.Reset(data, isEditor);
Console.WriteLine("player: persistentDataPath = " + data + (isEditor ? " (editor mode)" : ""));

var clock = Stopwatch.StartNew();
long frameCount = 0;
new GameObject("XYMain").AddComponent<XYMain>();
for (int i = 0; i < frames; i++) Frame();
Console.WriteLine("player: pause");
EnginePlayer.Pause(true);
Frame();
Console.WriteLine("player: resume");
EnginePlayer.Pause(false);
EnginePlayer.Focus(true);
Frame();
Console.WriteLine("player: quit");
EnginePlayer.Quit();
return 0;

void Frame()
{
    EnginePlayer.Frame();
    TimeSpan wait = TimeSpan.FromSeconds(++frameCount / 60.0) - clock.Elapsed;
    if (wait > TimeSpan.Zero) Thread.Sleep(wait);
}

static void CopyDir(string from, string to)
{
    Directory.CreateDirectory(to);
    foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
    foreach (var d in Directory.GetDirectories(from)) CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
}
