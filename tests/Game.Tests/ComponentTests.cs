/*
 * Tests game components one by one. Lua-driven ones are handed to Lua's onMessage through
 * SKLua.postMessage, and the test then checks what the Lua-set values did. The others start from
 * EnginePlayer.Reset, are built on new GameObjects and are stepped with EnginePlayer.Frame before
 * their state, meshes or drawn lines are checked.
 */
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using ZenreLor;

namespace Game.Tests;

// Game components as prefabs place them: Lua-driven ones through the program's start, the others
// under the player loop.
public class ComponentTests
{
    /// <summary>
    /// For 'jets', the colliders get uids 1 to 3 and types 1, 2, 1, and each hit is logged as
    /// "uid:type&gt;uid:type". For 'fx', the three effect parameters are set from Lua.
    /// </summary>
    const string Main = @"
hits = {}
function onMessage(kind, a, b, c)
  if kind == 'jets' then
    local cb = JetCollider.onColliderTrigger(function(s, st, t, tt) hits[#hits + 1] = s .. ':' .. st .. '>' .. t .. ':' .. tt end)
    for i, j in ipairs({a, b, c}) do j.uid = i; j.type = (i == 2) and 2 or 1; j:setCallback(cb) end
  elseif kind == 'fx' then
    fx = a
    fx.Brightness = 1.5; fx.Saturation = 0.25; fx.Contrast = 2
  end
end";

    /// <summary>
    /// Messages go to the SKLua component on the game's root object.
    /// </summary>
    static void Post(TestGame game, params object[] args) =>
        game.Root.GetComponent<SKLua>().postMessage(args);

    /// <summary>
    /// Relies on the object having a BoxCollider2D once JetCollider is added.
    /// </summary>
    static BoxCollider2D Jet(string name) => new GameObject(name).AddComponent<JetCollider>().GetComponent<BoxCollider2D>();

    [Fact]
    public void JetColliderCallsLuaOnlyForDifferentTypes()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        BoxCollider2D a = Jet("a"), b = Jet("b"), c = Jet("c");
        Post(game, "jets", a.GetComponent<JetCollider>(), b.GetComponent<JetCollider>(), c.GetComponent<JetCollider>());
        // a and b differ in type, so a hit is logged from each side; a and c are both type 1, so
        // their trigger logs nothing and only two entries exist.
        Physics2D.RaiseTrigger(a, b);
        Physics2D.RaiseTrigger(a, c);
        Assert.Equal(new object[] { 2.0, "1:1>2:2", "2:2>1:1" }, game.Lua("return #hits, hits[1], hits[2]"));
    }

    [Fact]
    public void PostEffectParametersFromLuaReachMaterialOnRender()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var fx = new GameObject("cam").AddComponent<BrightnessSaturationAndContrast>();
        fx.briSatConShader = Shader.Find("Custom/BriSatCon");
        Post(game, "fx", fx);
        // The material is not made until the effect renders, so it is still nil before a frame.
        Assert.Null(game.Lua("return fx._briSatConMaterial")[0]);
        game.Frames(1);
        var mat = (Material)game.Lua("return fx._briSatConMaterial")[0];
        // The Lua-set values reach the shader properties unchanged.
        Assert.Equal(new[] { 1.5f, 0.25f, 2f }, new[] { mat.GetFloat("_Brightness"), mat.GetFloat("_Saturation"), mat.GetFloat("_Contrast") });
    }

    [Fact]
    public void ShrinkTextStepsDownUntilAllFits()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var t = new GameObject("label").AddComponent<ShrinkText>();
        t.rectTransform.sizeDelta = new Vector2(100, 40);
        t.font = new Font();
        t.resizeTextForBestFit = true;
        t.resizeTextMinSize = 10;
        t.resizeTextMaxSize = 40;
        t.text = "abcdefghijklmnopqrst";
        EnginePlayer.Frame();
        // 20 characters 10 wide at size 20 fill two lines of 20 in a 100x40 rect; 21 would need 3 lines.
        Assert.Equal(2, t.VisibleLines);
        // Twenty characters at 4 vertices each give 80.
        Assert.Equal(20 * 4, t.lastMesh.currentVertCount);
        var v = new List<UIVertex>();
        t.lastMesh.GetUIVertexStream(v);
        // The first glyph's quad is 20 tall, showing the text settled on size 20.
        Assert.Equal(20f, v[0].position.y - v[2].position.y);
    }

    [Fact]
    public void ToggleFadeFollowsItsToggle()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var go = new GameObject("tab");
        // The object is inactive while ToggleFade is added and set up, so its start-up runs only
        // on activation, with graphics and m_object already in place.
        go.SetActive(false);
        var fade = go.AddComponent<ToggleFade>();
        var icon = new GameObject("icon").AddComponent<Image>();
        fade.graphics = new Graphic[] { icon };
        fade.m_object = new GameObject("page");
        go.SetActive(true);
        Assert.Equal(0f, icon.canvasRenderer.GetAlpha());
        Assert.False(fade.m_object.activeSelf);
        var toggle = go.GetComponent<Toggle>();
        toggle.isOn = true;
        // Turning on shows up only after a frame, while turning off below takes effect at once.
        EnginePlayer.Frame();
        Assert.Equal(1f, icon.canvasRenderer.GetAlpha());
        Assert.True(fade.m_object.activeSelf);
        toggle.isOn = false;
        Assert.Equal(0f, icon.canvasRenderer.GetAlpha());
        Assert.False(fade.m_object.activeSelf);
    }

    [Fact]
    public void PolygonButtonAcceptsOnlyPointsInsideTheSpritePolygon()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        // A 100 by 100 sprite with a centred pivot puts local points from -50 to 50.
        static Sprite Square() => Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
        var sprite = Square();
        // Lower-left half of the rect: a triangle.
        sprite.OverrideGeometry(new[] { new Vector2(0, 0), new Vector2(100, 0), new Vector2(0, 100) }, new ushort[] { 0, 1, 2 });
        var go = new GameObject("btn");
        go.AddComponent<Image>().sprite = sprite;
        go.AddComponent<PolygonImage>();
        var button = go.AddComponent<PolygonButton>();
        EnginePlayer.Frame();
        // Local (-30, -30) is sprite point (20, 20), inside the triangle where x + y is below 100;
        // (30, 30) is (80, 80), outside.
        Assert.True(button.IsRaycastLocationValid(new Vector2(-30, -30), null));
        Assert.False(button.IsRaycastLocationValid(new Vector2(30, 30), null));

        // A new sprite (the upper-right half) rebuilds the polygon, and the button follows it.
        var upper = Square();
        upper.OverrideGeometry(new[] { new Vector2(100, 0), new Vector2(100, 100), new Vector2(0, 100) }, new ushort[] { 0, 1, 2 });
        go.GetComponent<Image>().sprite = upper;
        // The frame after the sprite change rebuilds the polygon the button tests against.
        EnginePlayer.Frame();
        Assert.True(button.IsRaycastLocationValid(new Vector2(30, 30), null));
        Assert.False(button.IsRaycastLocationValid(new Vector2(-30, -30), null));

        // A rectangular sprite keeps the plain quad, so the whole rect takes the click.
        var plain = new GameObject("plain");
        // No geometry override, so the sprite stays a full rectangle.
        plain.AddComponent<Image>().sprite = Square();
        plain.AddComponent<PolygonImage>();
        var plainButton = plain.AddComponent<PolygonButton>();
        EnginePlayer.Frame();
        Assert.True(plainButton.IsRaycastLocationValid(new Vector2(30, 30), null));
    }

    [Fact]
    public void CameraShakeJittersThenReturnsToRest()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var cam = new GameObject("cam");
        cam.transform.localPosition = new Vector3(1, 2, 3);
        var shake = cam.AddComponent<CameraShake>();
        shake.ShakeOnce(0.5f, 0.2f, 0.2f, 1f, 0f);
        EnginePlayer.Frame();
        Assert.NotEqual(new Vector3(1, 2, 3), cam.transform.localPosition);
        for (int i = 0; i < 40; i++) EnginePlayer.Frame();
        // After forty more frames the camera is exactly back at its start and shake is zero.
        Assert.Equal(new Vector3(1, 2, 3), cam.transform.localPosition);
        Assert.Equal(0f, shake.shake);
    }

    [Fact]
    public void ShowButtonFrameOutlinesRectScaledUpToUIRoot()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var root = new GameObject("UI Root");
        // With the root at half scale, the 100 by 50 button's outline runs from -25 to 25 across
        // and -12.5 to 12.5 up.
        root.transform.localScale = new Vector3(0.5f, 0.5f, 1);
        var btn = new GameObject("btn", typeof(RectTransform));
        btn.transform.SetParent(root.transform, false);
        ((RectTransform)btn.transform).sizeDelta = new Vector2(100, 50);
        var frame = btn.AddComponent<XYShowButtonFrame>();
        // The Scene view draws before Start has run (edit mode): nothing is drawn yet.
        frame.OnDrawGizmos();
        // drawnLines records the lines drawn, so an empty list means nothing was drawn.
        Assert.Empty(Gizmos.drawnLines);
        EnginePlayer.Frame();
        frame.OnDrawGizmos();
        var bottom = Gizmos.drawnLines[0];
        Assert.Equal(new Vector3(-25, -12.5f, 0), bottom.Key);
        Assert.Equal(new Vector3(25, -12.5f, 0), bottom.Value);
        // One line per side of the rect.
        Assert.Equal(4, Gizmos.drawnLines.Count);
    }

    [Fact]
    public void UnitInfoDrawDropsListenersWhenDisabled()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var draw = new GameObject("unit").AddComponent<UnitInfoDraw>();
        int got = 0;
        draw.m_resetEvent.AddListener(id => got = id);
        draw.m_resetEvent.Invoke(7);
        draw.enabled = false;
        draw.m_resetEvent.Invoke(9);
        // The listener got 7, and the 9 sent after disabling never reached it.
        Assert.Equal(7, got);
    }

    [Fact]
    public void SpineBoneFindsBonesByNameInTheAssetAndTheSkeleton()
    {
        EnginePlayer.Reset(Path.GetTempPath());
        var asset = new SkeletonDataAsset();
        // Bones are added to the asset's skeleton data before the Skeleton is made from it; an
        // unknown name gives null from both lookups.
        asset.skeletonData.Bones.AddRange(new[] { new BoneData("root"), new BoneData("head") });
        var renderer = new GameObject("hero").AddComponent<SkeletonRenderer>();
        renderer.skeleton = new Skeleton(asset.GetSkeletonData(true));
        Assert.Equal("head", SpineBone.GetBoneData("head", asset).Name);
        Assert.Equal("head", SpineBone.GetBone("head", renderer).Data.Name);
        Assert.Null(SpineBone.GetBoneData("tail", asset));
        Assert.Null(SpineBone.GetBone("tail", renderer));
    }
}
