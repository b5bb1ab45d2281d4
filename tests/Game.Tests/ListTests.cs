/*
 * Drives the looping vertical list, head bars, image switcher and floating text through their
 * static helpers, each of which addresses an element by an SKUI's id and an index. BuildList makes
 * a screen whose list reports every data index it binds to a cell, so a test can compare the
 * binding order with paging. The first test reaches the list from Lua through SKUI.link, and the
 * others call the helpers from C#. Each test boots its own TestGame first.
 */
using System.IO.Compression;
using UnityEngine;
using UnityEngine.UI;
using ZenreLor;

namespace Game.Tests;

public class ListTests
{
    // A screen holding one vertical looping list: view 99 high, cells 20 high, so 5 cells show.
    static SKUI BuildList(List<int> reported)
    {
        var root = new GameObject("Bag");
        var listGo = new GameObject("List");
        listGo.transform.SetParent(root.transform);
        var list = listGo.AddComponent<LoopVerticalScrollRect>();
        ((RectTransform)listGo.transform).sizeDelta = new Vector2(100, 99);
        var content = new GameObject("Content", typeof(RectTransform));
        content.transform.SetParent(listGo.transform);
        list.content = (RectTransform)content.transform;
        var cell = new GameObject("Cell", typeof(RectTransform));
        ((RectTransform)cell.transform).sizeDelta = new Vector2(100, 20);
        cell.AddComponent<ToggleCell>().tog = cell.AddComponent<Toggle>();
        list.cellPrefab = cell;
        // Every bind appends the 0-based data index i, which gives the sequence the first test
        // checks against paging.
        list.onScrollCellIndexChange = (l, c, i) => reported.Add(i);
        var ui = root.AddComponent<SKUI>();
        ui.loopScrollViews = new LoopScrollRect[] { list };
        return ui;
    }

    [Fact]
    public void ScriptFillsListPagesAndMapsIndices()
    {
        // When the message arrives, the script sets 50 items and fills from item 0. After each
        // page move it records the data index of the first and fifth visible cells. It maps
        // indices both ways while the page shows 5..9.
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = @"
function onMessage(kind, go)
  if kind ~= 'list' then return end
  local id = SKUI.link(go, {}).id
  local L = SKUILoopScrollRect
  L.SetTotalCount(id, 0, 50)
  L.RefillCells(id, 0, 0)
  pages = {}
  local function mark() pages[#pages + 1] = string.format('%d-%d', L.GetDataIndex(id, 0, 0), L.GetDataIndex(id, 0, 4)) end
  mark()
  L.NextPage(id, 0) mark()
  map = string.format('%d %d %d %d', L.GetTransIndex(id, 0, 6), L.GetDataIndex(id, 0, 1), L.GetTransIndex(id, 0, 20), L.GetDataIndex(id, 0, 5))
  L.PrePage(id, 0) mark()
end",
        });
        var reported = new List<int>();
        var ui = BuildList(reported);
        // postMessage hands the kind and GameObject to the script's onMessage, which links the
        // screen and does all the list work before returning, so the globals can be read straight
        // away.
        game.Root.GetComponent<SKLua>().postMessage("list", ui.gameObject);

        var r = game.Lua("return table.concat(pages, ','), map");
        // 1-based data indices for Lua; the next page overlaps the last visible cell.
        Assert.Equal("1-5,5-9,1-5", r[0]);
        // data 6 is cell 1 of the page 5..9; cell 1 shows data 6; data 20 is not shown; no cell 5.
        Assert.Equal("1 6 -1 0", r[1]);
        // Four 20-high cells fill 80 of the 99; the fifth is only partly visible but still counts,
        // giving 5.
        Assert.Equal(5, ui.loopScrollViews[0].GetCount());
        // Refill binds data 0..4, NextPage binds 4..8 starting from the last visible item, and
        // PrePage binds 0..4 again; these are the 1-based pages 1-5, 5-9 and 1-5 above.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 4, 5, 6, 7, 8, 0, 1, 2, 3, 4 }, reported);
    }

    [Fact]
    public void PagingStopsAtBothEnds()
    {
        using var game = TestGame.Boot();
        var ui = BuildList(new List<int>());
        var list = ui.loopScrollViews[0];
        int id = ui.id;
        SKUILoopScrollRect.SetTotalCount(id, 0, 50);
        SKUILoopScrollRect.RefillCells(id, 0, 0);

        // On the first page PrePage keeps the window at 0; LastEnd is exclusive, so (0, 5) covers
        // items 0..4.
        SKUILoopScrollRect.PrePage(id, 0);
        Assert.Equal((0, 5), (list.LastStart(), list.LastEnd()));

        // Refilling at 40 shows items 40..44, so the next page starts at the last visible item,
        // 44.
        SKUILoopScrollRect.RefillCells(id, 0, 40);
        SKUILoopScrollRect.NextPage(id, 0);
        Assert.Equal((44, 49), (list.LastStart(), list.LastEnd()));
        // The start is capped at total - count + 1; the short window fills from earlier items.
        SKUILoopScrollRect.NextPage(id, 0);
        // Here the next start would be 48. The cap of 50 - 5 + 1 = 46 leaves only 46..49, so one
        // earlier item is added, which gives items 45..49.
        Assert.Equal((45, 50), (list.LastStart(), list.LastEnd()));
        SKUILoopScrollRect.NextPage(id, 0);
        // At the end NextPage has nowhere to go, and the window stays as it was.
        Assert.Equal((45, 50), (list.LastStart(), list.LastEnd()));
    }

    [Fact]
    public void HeadBarSlotsAreReusedAfterRemove()
    {
        using var game = TestGame.Boot();
        var ui = new GameObject("Battle").AddComponent<SKUI>();
        var template = new GameObject("Bar");
        var bar = template.AddComponent<HeadBar>();
        bar.mHp = new GameObject("Hp").AddComponent<Image>();
        bar.mHp.transform.SetParent(template.transform);
        bar.mName = new GameObject("Name").AddComponent<Text>();
        bar.mName.transform.SetParent(template.transform);
        var unit = new GameObject("Unit");
        unit.transform.localScale = new Vector3(2, 2, 2);

        // Each CreateHeadbar takes the next free slot in ui.headbars, so the first two get 0 and
        // 1.
        int a = SKUIHeadbar.CreateHeadbar(ui.id, template, unit, 1.5f);
        int b = SKUIHeadbar.CreateHeadbar(ui.id, template, unit, 1.5f);
        SKUIHeadbar.SetHp(ui.id, a, 0.5f);
        SKUIHeadbar.SetName(ui.id, b, "B");
        Assert.Equal((0, 1), (a, b));
        // SetHp writes the Image fillAmount, while bar b, which was not touched, keeps the
        // starting value 1.
        Assert.Equal(0.5f, ui.headbars[a].mHp.fillAmount);
        Assert.Equal(1f, ui.headbars[b].mHp.fillAmount);
        Assert.Equal("B", ui.headbars[b].mName.text);
        // The bar's local scale is the inverse of the unit's scale of 2, which keeps the bar at
        // world scale 1.
        Assert.Equal(0.5f, ui.headbars[a].transform.localScale.x);

        // Remove only deactivates the bar; its slot and object stay for ResetHeadbar.
        SKUIHeadbar.Remove(ui.id, a);
        Assert.False(ui.headbars[a].gameObject.activeSelf);
        var other = new GameObject("Other");
        other.transform.localScale = new Vector3(4, 4, 4);
        SKUIHeadbar.ResetHeadbar(ui.id, a, other, 2f);
        Assert.True(ui.headbars[a].gameObject.activeSelf);
        Assert.Same(other.transform, ui.headbars[a].transform.parent);
        // Resetting under a parent scaled 4 again gives world scale one, and the HP fill returns
        // to 1.
        Assert.Equal(Vector3.one, ui.headbars[a].transform.lossyScale);
        Assert.Equal(1f, ui.headbars[a].mHp.fillAmount);

        var pvpTemplate = new GameObject("Pvp");
        var beat = new GameObject("Beat");
        beat.transform.SetParent(pvpTemplate.transform);
        pvpTemplate.AddComponent<PvpPlayerBeat>().mBeat = beat;
        beat.SetActive(false);
        int c = SKUIHeadbar.CreatePvpPlayerBeat(ui.id, pvpTemplate, unit);
        // Slot a was reused, so the pvp beat is appended as slot 2.
        Assert.Equal(2, c);
        SKUIHeadbar.ShowPvpPlayerBeat(ui.id, c, 0.5f);
        var shown = ((PvpPlayerBeat)ui.headbars[c]).mBeat;
        Assert.True(shown.activeSelf);
        game.Frames(40);
        // The beat that ShowPvpPlayerBeat showed is hidden again once 40 frames have run.
        Assert.False(shown.activeSelf);
    }

    static Sprite MakeSprite(string name)
    {
        var s = Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero);
        s.name = name;
        return s;
    }

    [Fact]
    public void ImageSwitcherAndFloatingText()
    {
        using var game = TestGame.Boot();
        var ui = new GameObject("Battle").AddComponent<SKUI>();
        var switcher = new GameObject("Switch").AddComponent<ImageSwitcher>();
        switcher.target = new GameObject("Target").AddComponent<Image>();
        switcher.sprites = new[] { MakeSprite("a"), MakeSprite("b") };
        ui.imageSwitchers = new[] { switcher };

        SKUIImageSwitcher.SetSpriteName(ui.id, 0, "b");
        // SetSpriteName looks the name up in sprites; "b" is index 1, and that sprite is put on
        // target.
        Assert.Equal(1, SKUIImageSwitcher.GetSpriteIndex(ui.id, 0));
        Assert.Equal("b", switcher.target.sprite.name);

        var zip = Path.Combine(game.DataDir, "atlas.ab");
        // The bundle file is a zip with one entry, icon.png. SetTargetSpriteName finds it by the
        // name without extension, through the handle that CacheAssetBundle returned.
        using (var z = ZipFile.Open(zip, ZipArchiveMode.Create)) z.CreateEntry("icon.png");
        int ab = SKUI.CacheAssetBundle(AssetBundle.LoadFromFile(zip));
        SKUIImageSwitcher.SetTargetSpriteName(ui.id, 0, "icon", ab);
        Assert.Equal("icon", switcher.target.sprite.name);

        var template = new GameObject("Float");
        template.transform.SetParent(ui.transform);
        var anim = template.AddComponent<AnimationText>();
        anim.label = template.AddComponent<Text>();
        template.AddComponent<Follow3DTarget>();
        // The template stays inactive, and AddAnimationText adds a copy after it in animationText,
        // which is why the returned id is 1.
        template.SetActive(false);
        ui.animationText = new[] { anim };
        var target = new GameObject("Unit").transform;
        target.position = new Vector3(3, 4, 5);

        int id = SKUIAnimationText.AddAnimationText(ui.id, 0, target, 2f);
        SKUIAnimationText.Create(ui.id, id, "-10", Color.red, 1.5f);
        var shown = ui.animationText[id];
        Assert.Equal(1, id);
        Assert.Equal("-10", shown.label.text);
        Assert.Equal(1.5f, shown.transform.localScale.x);
        game.Frames(1);
        // After one frame the text follows the target with the 2 passed to AddAnimationText added
        // to y, so (3, 4, 5) becomes (3, 6, 5).
        Assert.Equal(new Vector3(3, 6, 5), shown.transform.position);
        Assert.True(shown.gameObject.activeSelf);
        game.Frames(70);
        Assert.False(shown.gameObject.activeSelf);
    }
}
