/*
 * Links hand-built screens to Lua with SKUI.link and checks the per-element helpers, which address
 * an element by the screen's id and its index in one of SKUI's arrays. Pointer events on
 * EventTriggers added by SKUITools.FormatSetTrigger call methods on the linked Lua table, named
 * after the event and a call name or the object name. Link text turns a click point into an href.
 * Also covers copies of a linked screen, material replacement and destruction, and the log line
 * each helper writes for an index out of range.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ZenreLor;

namespace Game.Tests;

public class UITests
{
    // The screen the "prefab" would give: a root with SKUI whose arrays hold its elements.
    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    /// <summary>
    /// Title and Link are labels 0 and 1. Extra is in no array, so AddUIElement can append it as
    /// label 2. Buy is also in no array and is handed out for triggers.
    /// </summary>
    static SKUI BuildScreen(out GameObject buy, out LinkImageText link)
    {
        var root = new GameObject("Shop");
        var title = Child(root, "Title").AddComponent<Text>();
        link = Child(root, "Link").AddComponent<LinkImageText>();
        link.fontSize = 20;
        Child(root, "Extra").AddComponent<Text>().text = "extra";
        var toggle = Child(root, "Sound").AddComponent<Toggle>();
        var raw = Child(root, "Icon").AddComponent<RawImage>();
        buy = Child(root, "Buy");
        buy.AddComponent<Image>();
        var ui = root.AddComponent<SKUI>();
        ui.labels = new Text[] { title, link };
        ui.toggles = new[] { toggle };
        ui.textures = new[] { raw };
        return ui;
    }

    /// <summary>
    /// The arguments become onMessage's arguments, and the script has run by the time this returns.
    /// </summary>
    static void Post(TestGame game, params object[] args) =>
        game.Root.GetComponent<SKLua>().postMessage(args);

    [Fact]
    public void ScriptLinksScreenUsesHelpersAndGetsClicksAndLinks()
    {
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = @"
calls = {}
local screen = {}
function screen:OnClick_Buy(...) calls[#calls + 1] = (self == screen) and select('#', ...) or 'bad self' end
function screen:Update() updates = (updates or 0) + 1 end
function onMessage(kind, go, buy)
  if kind ~= 'screen' then return end
  local ui = SKUI.link(go, screen)
  uiId = ui.id
  SKUIText.SetText(uiId, 0, 'Hello')
  text = SKUIText.GetText(uiId, 0)
  SKUIToggle.SetIsOn(uiId, 0, true)
  isOn = SKUIToggle.GetIsOn(uiId, 0)
  SKUIRawImage.SetAlpha(uiId, 0, 0.25)
  extra = ui:AddUIElement('Extra', SKUIElementType.Label)
  found = ui:GetUIElementById(SKUIElementType.Label, extra)
  extraText = SKUIText.GetText(uiId, extra)
  SKUITools.FormatSetTrigger(ui, buy, '')
  SKUIText.SetHyperTextOnClick(uiId, 1, function(href) hrefs = (hrefs or '') .. href end)
  SKUIText.SetText(uiId, 1, 'go <a href=shop>here</a>\n<color=red>x</color><a href=bag>bag</a>')
end",
        });
        var ui = BuildScreen(out var buy, out var link);
        Post(game, "screen", ui.gameObject, buy);

        var r = game.Lua("return uiId, text, isOn, extra, found, extraText");
        Assert.Equal((double)ui.id, r[0]);
        Assert.Equal("Hello", r[1]);
        Assert.Equal(true, r[2]);
        Assert.True(ui.toggles[0].isOn);
        Assert.Equal(0.25f, ui.textures[0].color.a);
        Assert.Equal(2.0, r[3]);
        // found is the very Text object at labels[2].
        Assert.Same(ui.labels[2], r[4]);
        Assert.Equal("extra", r[5]);

        game.Frames(2);
        // Only the two frames after linking call Update; the boot's frame came before the link.
        Assert.Equal(2.0, game.Lua("return updates")[0]);

        var click = new PointerEventData(null);
        // With an empty format the click is routed by the object name, so OnClick_Buy gets the
        // screen as self and no extra arguments, counted as 0.
        buy.GetComponent<EventTrigger>().OnPointerClick(click);
        Assert.Equal("0", Str(game.Lua("return table.concat(calls, ',')")));
        // The event being handled stays in EventDelegateBase.mCurrentEventData after the call.
        Assert.Same(click, EventDelegateBase.mCurrentEventData);

        // Fixed-width model: fontSize 20 gives 10-wide characters and 20-high lines from the
        // rect's top-left. "here" is columns 3..6 of line 0; "bag" columns 1..3 of line 1.
        link.OnPointerClick(At(link, 1, 0));   // "o" of "go": no link
        link.OnPointerClick(At(link, 4, 0));   // "e" of "here"
        link.OnPointerClick(At(link, 0, 1));   // "x": no link
        link.OnPointerClick(At(link, 2, 1));   // "a" of "bag"
        Assert.Equal("shopbag", Str(game.Lua("return hrefs")));
    }

    /// <summary>
    /// Null when the Lua call failed or its first result is not a string.
    /// </summary>
    static string Str(object[] r) => r == null ? null : r[0] as string;

    static PointerEventData At(Text text, int col, int line)
    {
        var rt = text.transform as RectTransform;
        float left = 0, top = 0;
        if (rt != null) { left = rt.rect.xMin; top = rt.rect.yMax; }
        var p = new Vector2(text.transform.position.x + left + col * 10 + 5, text.transform.position.y + top - line * 20 - 10);
        return new PointerEventData(null) { position = p };
    }

    [Fact]
    public void TriggerRoutesByCallNameWithDataIndexOrByObjectName()
    {
        // Item{0} with '3' gives the call name Item3, and 7 is the data index. For each event the
        // screen defines a handler under only one of Item3 and the object name Cell, and both
        // kinds are reached.
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = @"
calls = {}
local screen = {}
function screen:OnClick_Item3(i) calls[#calls + 1] = 'click Item3 ' .. i end
function screen:OnPressDown_Item3(i, press, pos, id) calls[#calls + 1] = 'down Item3 ' .. i .. ' ' .. id end
function screen:OnPointerEnter_Cell(...) calls[#calls + 1] = 'enter Cell ' .. select('#', ...) end
function screen:OnClick_Buy() calls[#calls + 1] = 'click Buy' end
function screen:OnPressUp_Item3(i, press, pos, id) calls[#calls + 1] = 'up Item3 ' .. i .. ' ' .. id end
function screen:OnPointerExit_Cell() calls[#calls + 1] = 'exit Cell' end
function screen:OnBeginDrag_Cell(press, pos, id) calls[#calls + 1] = 'begin Cell ' .. id end
function screen:OnDrag_Item3(press, pos, id) calls[#calls + 1] = 'drag Item3 ' .. pos.x end
function screen:OnEndDrag_Cell() calls[#calls + 1] = 'end Cell' end
function screen:OnSelect_Cell() calls[#calls + 1] = 'select Cell' end
function screen:OnDeselect_Cell() calls[#calls + 1] = 'deselect Cell' end
function onMessage(kind, go, cell, buy)
  local ui = SKUI.link(go, screen, false)
  SKUITools.FormatSetTrigger(ui.id, cell, 'Item{0}', '3', 7)
  SKUITools.FormatSetTrigger(ui.id, buy, 'Buy')
end",
        });
        var ui = BuildScreen(out var buy, out _);
        var cell = Child(ui.gameObject, "Cell");
        Post(game, "screen", ui.gameObject, cell, buy);

        var trigger = cell.GetComponent<EventTrigger>();
        // Click, press down and press up under Item3 get the data index 7 first. Drag under Item3
        // gets only press, pos and id, and the Cell handlers get no index.
        trigger.OnPointerClick(new PointerEventData(null));
        trigger.OnPointerDown(new PointerEventData(null) { pointerId = 2 });
        trigger.OnPointerEnter(new PointerEventData(null));
        trigger.OnPointerUp(new PointerEventData(null) { pointerId = 2 });
        trigger.OnPointerExit(new PointerEventData(null));
        trigger.OnBeginDrag(new PointerEventData(null) { pointerId = 1 });
        trigger.OnDrag(new PointerEventData(null) { position = new Vector2(5, 0) });
        trigger.OnEndDrag(new PointerEventData(null));
        trigger.OnSelect(new PointerEventData(null));
        trigger.OnDeselect(new PointerEventData(null));
        // The trigger was given the call name Buy, so renaming the object does not change which
        // handler the click reaches.
        buy.name = "Renamed";
        buy.GetComponent<EventTrigger>().OnPointerClick(new PointerEventData(null));

        Assert.Equal("click Item3 7,down Item3 7 2,enter Cell 0,up Item3 7 2,exit Cell,begin Cell 1,drag Item3 5," +
            "end Cell,select Cell,deselect Cell,click Buy", Str(game.Lua("return table.concat(calls, ',')")));
    }

    [Fact]
    public void CopyOfALinkedScreenIsNotBoundToTheOriginalsTable()
    {
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = @"
starts, disables = 0, 0
local screen = {}
function screen:Start() starts = starts + 1 end
function screen:OnDisable() disables = disables + 1 end
function onMessage(kind, go)
  uiId = SKUI.link(go, screen, true).id
  copyId = SKUI.Copy(uiId)
end",
        });
        var ui = BuildScreen(out _, out _);
        Post(game, "screen", ui.gameObject);
        game.Frames(1);
        game.Lua("SKUI.SetUIVisible(copyId, false)");
        // Start ran once, and hiding the copy did not call the OnDisable of screen.
        Assert.Equal(new object[] { 1.0, 0.0, true }, game.Lua("return starts, disables, copyId ~= uiId"));
        game.Lua("SKUI.SetUIVisible(uiId, false)");
        // Hiding the original does call it, so only the original is bound to screen.
        Assert.Equal(1.0, game.Lua("return disables")[0]);
    }

    [Fact]
    public void ReplaceMaterialComesFromTheResourcesFolder()
    {
        using var game = TestGame.Boot();
        var ui = BuildScreen(out _, out _);
        var graphics = ui.GetComponentsInChildren<Graphic>(true);
        var before = graphics.Select(g => g.material).ToArray();
        var dir = Path.Combine(game.DataDir, "Data", "Resources", "UI");
        Directory.CreateDirectory(dir);
        // An empty file is enough for a material named Gray to load from Data/Resources/UI.
        File.WriteAllText(Path.Combine(dir, "Gray.mat"), "");

        game.Lua($"SKUI.SetReplaceMaterial({ui.id}, 'UI/None', false)");
        Assert.Equal(before, graphics.Select(g => g.material));
        // A path that does not exist leaves every material as it was and logs the path.
        Assert.Contains(game.Logs, l => l.Contains("无法找到材质:UI/None"));

        game.Lua($"SKUI.SetReplaceMaterial({ui.id}, 'UI/Gray', false)");
        // Every graphic on the screen now shares the one Gray material.
        Assert.Equal("Gray", Assert.Single(graphics.Select(g => g.material).Distinct()).name);
    }

    [Fact]
    public void DestroyMaterialDestroysOnlyTheImagesOwnCopy()
    {
        using var game = TestGame.Boot();
        var ui = BuildScreen(out var buy, out _);
        var image = buy.GetComponent<Image>();
        ui.images = new[] { image };
        var shared = image.material;
        SKUIImage.DestroyMaterial(ui.id, 0);
        // Destroying while the image still has the shared material leaves that material alive.
        Assert.True(shared != null);
        SKUIImage.CopyMaterial(ui.id, 0);
        var own = image.material;
        SKUIImage.DestroyMaterial(ui.id, 0);
        // After CopyMaterial the image owns its material, and DestroyMaterial destroys it; a
        // destroyed object compares equal to null.
        Assert.True(own == null);
    }

    [Fact]
    public void EachHelperLogsAMissingElement()
    {
        using var game = TestGame.Boot();
        var ui = BuildScreen(out _, out _);
        int id = ui.id;
        // An empty headbars array makes index 5 missing there as well.
        ui.headbars = new HeadBar[0];

        game.Lua($"t = SKUIText.GetText({id}, 5) SKUIToggle.SetIsOn({id}, 5, true) SKUIRawImage.SetAlpha({id}, 5, 1)");
        // A missing label reads as an empty string.
        Assert.Equal("", Str(game.Lua("return t")));
        SKUIImage.SetActive(id, 5, true);
        SKUISlider.SetValue(id, 5, 1);
        SKUIInputField.SetText(id, 5, "x");
        SKUIScrollRect.SetScrollPosRate(id, 5, 0);
        SKUITransform.CheckTransform(id, 5);
        SKUIImageSwitcher.SetSpriteName(id, 5, "x");
        SKUILoopScrollRect.SetTotalCount(id, 5, 1);
        SKUIHeadbar.SetHp(id, 5, 1);
        SKUIAnimationText.Create(id, 5, "x", Color.white, 1);

        // Every helper writes the same message with its kind, the ui id and item 5.
        foreach (var kind in new[] { "Text", "Toggle", "RawImage", "Image", "Slider", "InputField", "ScrollRect", "Transform", "ImageSwitcher", "LoopScrollRect", "headbars", "animationText" })
            Assert.Contains(game.Logs, l => l.Contains($"无法找到{kind}控件uiId:{id}, itemId:5"));
    }
}
