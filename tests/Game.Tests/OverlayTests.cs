/*
 * Opens the profiler overlay, XYProfilerTools, by queueing GUI clicks on its button labels, then
 * reads the labels it draws. The script replaces sk.setInputEnabled and XYConsole.SpeedCMD with
 * functions that record each call in commands, which shows what the overlay asked of the game.
 */
using UnityEngine;

namespace Game.Tests;

public class OverlayTests
{
    const string Main = @"
commands = {}
sk = { setInputEnabled = function(on) commands[#commands + 1] = 'input:' .. tostring(on) end }
XYConsole = { SpeedCMD = function(speed) commands[#commands + 1] = 'speed:' .. speed end }
function onMessage() end";

    static TestGame BootWithOverlay()
    {
        var game = TestGame.Boot(new Dictionary<string, string> { ["main.lua"] = Main });
        game.Root.AddComponent<XYProfilerTools>();
        GUI.QueueClick("显示控制台");
        // The queued click is taken on a later GUI pass, and the two frames let the overlay open
        // before the test goes on.
        game.Frames(2);
        return game;
    }

    [Fact]
    public void OverlayShowsFiguresAndSendsTheSpeedCommand()
    {
        using var game = BootWithOverlay();
        game.Frames(20);
        var figures = GUI.Labels.Single(l => l.StartsWith(" FPS: "));
        Assert.StartsWith(" FPS: 60.00", figures);
        Assert.DoesNotContain("TotalAllocatedMemory：0.000", figures);

        GUI.QueueClick("开启高级");
        game.Frames(1);
        GUI.QueueClick("加速");
        game.Frames(1);
        // The speed button is clicked after the advanced one, and the recorder shows a single
        // SpeedCMD call with 2.
        Assert.Equal("speed:2", game.Lua("return table.concat(commands, ',')")[0]);
    }

    [Fact]
    public void ConsoleButtonShowsTheConsoleWithTheLog()
    {
        using var game = BootWithOverlay();
        GUI.QueueClick("控制台");
        game.Frames(1);
        Debug.Log("a line for the console");
        game.Frames(1);
        Assert.Contains("a line for the console", GUI.Labels);
        GUI.QueueClick("控制台");
        game.Frames(1);
        Assert.DoesNotContain("a line for the console", GUI.Labels);
        // Opening the console turned game input off, and closing it turned input back on.
        Assert.Equal("input:false,input:true", game.Lua("return table.concat(commands, ',')")[0]);
    }
}
