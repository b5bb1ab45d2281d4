// Stand-in for the Unity player: loads the "scene" (a root GameObject with the start component XYMain),
// runs frames, sends pause/resume/focus, then quits.
// Usage: dotnet run --project stubs/Player -- [scriptsFolder] [--frames N] [--no-editor]
// scriptsFolder (default: the sample beside this program) holds Scripts/main.lua etc.; it is copied to a
// temp folder that becomes Application.persistentDataPath. --no-editor runs as a device build
// (scripts need the framework bundle Assets/Scripts/framework.script).
using UnityEngine;
using XYFramework;

string source = Path.Combine(AppContext.BaseDirectory, "sample");
int frames = 3;
bool isEditor = true;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--frames") frames = int.Parse(args[++i]);
    else if (args[i] == "--no-editor") isEditor = false;
    else source = Path.GetFullPath(args[i]);
}
if (!Directory.Exists(source))
{
    Console.Error.WriteLine("no such scripts folder: " + source);
    return 2;
}

string data = Path.Combine(Path.GetTempPath(), "game-player-" + Environment.ProcessId);
CopyDir(source, data);
EnginePlayer.Reset(data, isEditor);
Console.WriteLine("player: persistentDataPath = " + data + (isEditor ? " (editor mode)" : ""));

new GameObject("XYMain").AddComponent<XYMain>();
for (int i = 0; i < frames; i++) EnginePlayer.Frame();
Console.WriteLine("player: pause");
EnginePlayer.Pause(true);
EnginePlayer.Frame();
Console.WriteLine("player: resume");
EnginePlayer.Pause(false);
EnginePlayer.Focus(true);
EnginePlayer.Frame();
Console.WriteLine("player: quit");
EnginePlayer.Quit();
Directory.Delete(data, true);
return 0;

static void CopyDir(string from, string to)
{
    Directory.CreateDirectory(to);
    foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
    foreach (var d in Directory.GetDirectories(from)) CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
}
