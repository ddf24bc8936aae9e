/*
 * Exercises visual components through Lua. Most tests build a small GameObject tree, hand the
 * objects to a chunk via LuaTestState.Run, then step frames and check positions, sizes, materials
 * or meshes. The constructor resets the engine loop, clears the Blits record and opens a Lua
 * state, which Dispose closes. Ui makes RectTransform objects at a local position and size. Atlas
 * makes one 32-pixel-wide sprite per name, side by side on a shared texture. The camera-effect
 * test reads Blits.done to follow each blit's material, pass, source and destination, which shows
 * how the effects chain.
 */
using System;
using System.Linq;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// The effect clip and the visual components Lua drives: rich label, marquee, HUD meshes, model
// panel and the camera effects.
public class VisualTests : IDisposable
{
    readonly LuaState lua;

    public VisualTests()
    {
        EngineLoop.Reset();
        Blits.done.Clear();
        lua = LuaTestState.Start();
    }

    public void Dispose()
    {
        lua.Dispose();
        EngineLoop.Reset();
    }

    static GameObject Ui(string name, Transform parent, float x, float y, float w, float h, params Type[] components)
    {
        var go = new GameObject(name, new[] { typeof(RectTransform) }.Concat(components).ToArray());
        go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0f);
        ((RectTransform)go.transform).sizeDelta = new Vector2(w, h);
        return go;
    }

    [Fact]
    public void PfxClipFromLuaClipsParticleAndMeshMaterialsToTheRectEachFrame()
    {
        var fx = new GameObject("fx");
        var clip = fx.AddComponent<UGUIPfxClip>();
        var particles = new GameObject("p");
        particles.transform.SetParent(fx.transform);
        particles.AddComponent<ParticleSystem>();
        var pr = particles.AddComponent<ParticleSystemRenderer>();
        var shared = new Material(Shaders.Declare("Particles/Additive", "_ClipRect"));
        pr.sharedMaterials = new[] { shared, new Material(Shaders.Declare("Standard", "_ClipRect")), new Material(Shaders.Declare("Particles/Standard Unlit", "_ClipRect")) };
        var mesh = new GameObject("m");
        mesh.transform.SetParent(fx.transform);
        mesh.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shaders.Declare("Unlit/Texture"));
        var area = Ui("area", null, 300, 200, 200, 100);

        // The area is 200 by 100 at (300, 200). After one frame the expected clip rect is that
        // position ±1 on each axis, (299, 199) to (301, 201).
        LuaTestState.Run(lua, "local clip, area = ... clip:Init(area, 1, 2)", clip, area.transform);
        EngineLoop.Step(0.02f);
        var m = pr.materials;
        Assert.True(m[0].IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
        Assert.False(shared.IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
        // All three shaders declare _ClipRect, but only the first particle material turns the clip
        // keyword on. The shared material stays unchanged, so pr.materials holds copies.
        Assert.False(m[1].IsKeywordEnabled("UNITY_UI_CLIP_RECT") || m[2].IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
        Assert.Equal(new Vector4(299f, 199f, 301f, 201f), m[0].GetVector("_ClipRect"));
        var meshMaterial = mesh.GetComponent<MeshRenderer>().material;
        Assert.True(meshMaterial.IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
        // The mesh renderer's copy gets the keyword but keeps a zero rect.
        Assert.Equal(Vector4.zero, meshMaterial.GetVector("_ClipRect"));

        area.transform.position = new Vector3(500, 200, 0);
        EngineLoop.Step(0.02f);
        // Moving the area to x 500 moves the rect with it on the next frame, to (499, 199) to
        // (501, 201).
        Assert.Equal(new Vector4(499f, 199f, 501f, 201f), m[0].GetVector("_ClipRect"));

        clip.Init(null, 1, 1);
        EngineLoop.Step(0.02f);
        // With no area the rect opens to ±32767, which leaves the effect unclipped.
        Assert.Equal(new Vector4(-32767f, -32767f, 32767f, 32767f), pr.materials[0].GetVector("_ClipRect"));

        // Destroying the effect destroys the material copies made for it.
        UnityEngine.Object.Destroy(fx);
        EngineLoop.Step(0.02f);
        // UnityEngine.Object's == reports destroyed objects as null, so both copies count as
        // destroyed.
        Assert.True(m[0] == null && meshMaterial == null);
    }

    static AtlasInfo Atlas(params string[] names)
    {
        // Sprite i takes the i-th 32-pixel slot, so with three names its uv x is i/3.
        var tex = new Texture2D(32 * names.Length, 32);
        return new AtlasInfo("atlas", names.Select((n, i) =>
        {
            var s = Sprite.Create(tex, new Rect(32 * i, 0, 32, 32), new Vector2(0.5f, 0.5f));
            s.name = n;
            return s;
        }).ToArray());
    }

    [Fact]
    public void AnimateSpriteFromLuaStepsAtItsIntervalAndStopsOnTheLastFrameWithoutLoop()
    {
        var anim = Ui("anim", null, 0, 0, 10, 10).AddComponent<Gear.AnimateSprite>();
        anim.atlasInfo = Atlas("a", "b", "c");
        // autoSize sets sizeDelta to the 32 by 32 sprite at Play. With interval 0.1, the third
        // frame (uv x 2/3) shows after 0.25 s and the sprite is still playing. After a further 0.1
        // s it stops on that last frame instead of wrapping.
        LuaTestState.Run(lua, "local anim = ... anim.interval = 0.1 anim.loop = false anim.autoSize = true anim:Play()", anim);
        Assert.Equal(new Vector2(32, 32), anim.rectTransform.sizeDelta);
        EngineLoop.Step(0.25f);
        Assert.Equal(2f / 3f, anim.uvRect.x, 4);
        Assert.True(anim.isPlaying);
        EngineLoop.Step(0.1f);
        Assert.False(anim.isPlaying);
        Assert.Equal(2f / 3f, anim.uvRect.x, 4);

        LuaTestState.Run(lua, "local anim = ... anim.frameRate = 20 anim.interval = 0 anim.loop = true anim:Play() anim:PlayFrame(9)", anim);
        EngineLoop.Step(0.11f);
        // After 0.11 s the uv is expected at x 2/3 with width 1/3, the third of three equal
        // frames.
        Assert.Equal((2f / 3f, 1f / 3f), (anim.uvRect.x, anim.uvRect.width), (a, b) => Math.Abs(a.Item1 - b.Item1) < 1e-5 && Math.Abs(a.Item2 - b.Item2) < 1e-5);
        LuaTestState.Run(lua, "local anim = ... anim:ClearUV()", anim);
        // ClearUV puts the uv back to the full texture, (0, 0, 1, 1).
        Assert.Equal(new Rect(0f, 0f, 1f, 1f), anim.uvRect);
    }

    [Fact]
    public void RichLabelTextFromLuaLaysOutLinksAndImagesAndAClickOnALinkRaisesItsValue()
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        var go = Ui("label", null, 400, 300, 200, 100, typeof(Text), typeof(RichLabel));
        var text = go.GetComponent<Text>();
        text.font = new Font("stand-in");
        text.fontSize = 20;
        var label = go.GetComponent<RichLabel>();
        var r = LuaTestState.Run(lua, @"local label = ... label.OnHrefClick:AddListener(function(href) clicked = href end)
            label.text = 'Go <a href=shop_1>[ff0000]shop[-]</a> now <img=coin>'
            return label.TextWidth, label.TextHeight, label:GetPreferredHeight(label.text, 60), label:GetPreferredHeight(label.text), label:GetPreferredWidth('[00ff00]ab[-]\ncde')", label);
        // Width 140 and height 20 are for one line. Limited to width 60 the text wraps to height
        // 60. For the two-line colour-coded text the preferred width is 30, the longer line with
        // the markup removed.
        Assert.Equal(new object[] { 140.0, 20.0, 60.0, 20.0, 30.0 }, r);
        Assert.Equal("Go\u00A0<color=#ff0000>shop</color>\u00A0now\u00A0\u3000", text.text);
        var coin = label.ImageHolder.Find("coin");
        Assert.Equal(new Vector3(30, 40, 0), coin.localPosition);

        // The label is centred at (400, 300). Clicking (310, 340) misses the link and leaves
        // clicked nil, while (350, 340) lands on "shop" and raises "shop_1". Each pass presses in
        // one frame and releases in the next.
        foreach (var x in new[] { 310f, 350f })
        {
            Device.mousePosition = new Vector3(x, 340, 0);
            Device.mouseButtons[0] = true;
            EngineLoop.Step(0.02f);
            Device.mouseButtons[0] = false;
            EngineLoop.Step(0.02f);
            Assert.Equal(x == 350f ? "shop_1" : null, LuaTestState.Run(lua, "return clicked")[0]);
        }
    }

    [Fact]
    public void RollTextFromLuaMovesTheTextAcrossTheMaskFadingAtTheEdgesAndStartsOver()
    {
        var mask = Ui("mask", null, 0, 0, 200, 30);
        var textGo = Ui("text", mask.transform, 0, 0, 100, 30, typeof(Text));
        var roll = mask.AddComponent<RollText>();
        LuaTestState.Run(lua, "local roll, mask, text = ... roll.isDefaultPlay = false roll.isChangeFade = true roll.speedTime = 100 roll.mask = mask roll.textTSF = text roll:PlayTween()",
            roll, mask.transform, textGo.transform);
        // The text starts at 150, the mask's half width 100 plus the text's half width 50, which
        // puts it fully outside on the right, with alpha 0.
        Assert.Equal(150f, textGo.transform.localPosition.x);
        Assert.Equal(0f, textGo.GetComponent<Text>().color.a);
        EngineLoop.Step(0.15f);
        // speedTime 100 moves the text 100 units a second: 0.15 s takes it from 150 to 135, where
        // it is half faded in.
        Assert.Equal(135f, textGo.transform.localPosition.x, 3);
        Assert.Equal(0.5f, textGo.GetComponent<Text>().color.a, 3);
        EngineLoop.Step(1.5f);
        // After 1.5 s more it is at 135 - 150 = -15 and fully opaque. Another 1.5 s finds it back
        // at 150, which shows it started over.
        Assert.Equal(-15f, textGo.transform.localPosition.x, 3);
        Assert.Equal(1f, textGo.GetComponent<Text>().color.a);
        EngineLoop.Step(1.5f);
        Assert.Equal(150f, textGo.transform.localPosition.x);
        LuaTestState.Run(lua, "local roll = ... roll:StopPlayTween()", roll);
        EngineLoop.Step(0.5f);
        // After StopPlayTween the position stays at 150 while frames run.
        Assert.Equal(150f, textGo.transform.localPosition.x);
    }

    [Fact]
    public void UnderLineFromLuaSpansTheTextAlongItsBottomAndFollowsItsChanges()
    {
        var go = Ui("label", null, 0, 0, 200, 30, typeof(Text), typeof(UnderLine));
        var text = go.GetComponent<Text>();
        text.font = new Font("stand-in");
        text.fontSize = 20;
        text.text = "<color=#ff0000>abcd</color>";
        var root = Ui("UderLine", go.transform, 0, 0, 200, 30);
        var line = Ui("Line_Image", root.transform, 0, 0, 10, 2);
        LuaTestState.Run(lua, "local ul, root, line = ... ul.UderLine = root ul.Line_Image = line ul:SetUnderLine()", go.GetComponent<UnderLine>(), root, line);
        // The color tags do not count toward the width, so "abcd" gives a 40-unit line, 2 high. It
        // is centred at -100 + 20 = -80, the label's left edge plus half the line, and at -15 + 1
        // = -14, the bottom plus half the line's height.
        Assert.Equal(new Vector2(40, 2), ((RectTransform)line.transform).sizeDelta);
        Assert.Equal(new Vector3(-80, -14, 0), line.transform.localPosition);
        text.text = "";
        EngineLoop.Step(0.02f);
        // Emptying the text hides the underline root on the next frame.
        Assert.False(root.activeSelf);
    }

    [Fact]
    public void HudMeshFromLuaTurnsAppendedContentsIntoVerticesAndReusesReleasedOnes()
    {
        var owner = new GameObject("hudRoot");
        var cam = new GameObject("scene").AddComponent<Camera>();
        cam.transform.position = new Vector3(0, 0, -10);
        var hudCam = new GameObject("hud").AddComponent<Camera>();
        var tex = new Texture2D(64, 64);
        var font = new Font("stand-in");
        var fg = Sprite.Create(tex, new Rect(0, 32, 64, 32), new Vector2(0.5f, 0.5f));
        var r = LuaTestState.Run(lua, @"local owner, cam, hudCam, tex, font, fg = ...
            hud = HUDBaseMesh.New(owner, cam, hudCam, 'hud')
            hud:AddMeshRenderer(tex, 1)
            hud:AddMeshRenderer(font, 0)
            hud.allSprite:Add('blood_fg', fg)
            blood = hud:GetBloodTemporary()
            blood.value = 0.5
            hud:AppendContent(blood)
            name = hud:GetTextTemporary()
            name.text = 'HP'
            name.position = { x = 0, y = 0, z = 5 }
            hud:AppendContent(name)
            hud:SortContentList() hud:Update()
            return hud, blood, name", owner, cam, hudCam, tex, font, fg);
        var hud = (HUDBaseMesh)r[0];
        var sprites = owner.transform.Find("hud/sprite").GetComponent<MeshFilter>().mesh;
        var glyphs = owner.transform.Find("hud/text").GetComponent<MeshFilter>().mesh;
        // After SortContentList the name text comes before the blood bar.
        Assert.Equal(new object[] { r[2], r[1] }, hud.contentList.ToArray());
        Assert.Equal(8, glyphs.vertexCount);
        // Each mesh holds two quads of 4 vertices: the bar's background and fill, and the two
        // glyphs of "HP".
        Assert.Equal(8, sprites.vertexCount);
        // The fill quad: half of the 80-pixel bar from its left end, with the fg sprite's uv.
        Assert.Equal(new Vector3(-40, -4, 0), sprites.vertices[4]);
        Assert.Equal(new Vector3(0, 4, 0), sprites.vertices[6]);
        Assert.Equal(new Vector2(1, 1), sprites.uv[6]);
        // Indices 4 to 7 form the second quad's two triangles.
        Assert.Equal(new[] { 4, 5, 6, 4, 6, 7 }, sprites.triangles.Skip(6).ToArray());

        // The name is moved to z -20, behind the scene camera at z -10, so it yields no glyph
        // vertices. The released blood bar is no longer drawn. GetBloodTemporary then hands back
        // that same object, reset to value 1.
        var again = LuaTestState.Run(lua, "name.position = { x = 0, y = 0, z = -20 } hud:ReleaseTemporary(blood) hud:Update() local b = hud:GetBloodTemporary() return rawequal(b, blood), b.value");
        Assert.Equal(new object[] { true, 1.0 }, again);
        Assert.Single(hud.contentList);
        Assert.Equal(0, sprites.vertexCount);
        Assert.Equal(0, glyphs.vertexCount);
    }

    [Fact]
    public void ModelPanelFromLuaRendersIntoTheWindowTextureAtTheSizeAskedAndFindsModelData()
    {
        var panel = new GameObject("panel");
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.transform.SetParent(panel.transform);
        var light = new GameObject("light").AddComponent<Light>();
        light.transform.SetParent(panel.transform);
        new GameObject("Scene").transform.SetParent(panel.transform);
        var window = Ui("window", null, 0, 0, 800, 600);
        var image = Ui("Tex", Ui("Model", window.transform, 0, 0, 10, 10).transform, 0, 0, 10, 10, typeof(RawImage)).GetComponent<RawImage>();
        var vo = new UIDrawModelPanelVO();
        vo.modelDatas.Add(new UIDrawModelData { modelId = 1, index = 0 });
        vo.modelDatas.Add(new UIDrawModelData { modelId = 1, index = 2, position = new Vector3(1, 0, 0), scale = new Vector3(2, 2, 2) });

        var r = LuaTestState.Run(lua, @"local vo, panel, window = ...
            vo.panelGameObject = panel vo.textureNodePath = 'Model/Tex' vo.defaultTextureSize = 256
            vo.lightIntensity = 2 vo.prefabKey = 'UI/Model' vo.prefabName = 'RolePanel'
            vo:ShowPanel(window)
            local first = vo.textureNodeGameObject
            vo:ChangeTextureSize(300, 200)
            local data = vo:GetModelData(1, 2)
            return first, data.position.x, data.scale.y, vo:GetModelData(9, 9), vo:GetPath(), vo:IsShowScene()", vo, panel, window.transform);
        // ShowPanel finds the RawImage at Model/Tex under the window. GetModelData matches on
        // modelId and index and returns nil for an unknown pair. GetPath joins prefabKey and
        // prefabName with '/', and the Scene node is hidden.
        Assert.Equal(new object[] { image.gameObject, 1.0, 2.0, null, "UI/Model/RolePanel", false }, r);
        // ChangeTextureSize(300, 200) sizes both the camera's render texture and the RawImage,
        // which shows that texture.
        Assert.Equal((300, 200), (cam.targetTexture.width, cam.targetTexture.height));
        Assert.Same(cam.targetTexture, image.texture);
        Assert.Equal(new Vector2(300, 200), image.rectTransform.sizeDelta);
        Assert.Equal(2f, light.intensity);
        Assert.False(panel.transform.Find("Scene").gameObject.activeSelf);

        LuaTestState.Run(lua, "local vo = ... vo:ChangeTextureSize(128) vo:ChangeTextureSize(64, 32, false)", vo);
        Assert.Equal((64, 32), (cam.targetTexture.width, cam.targetTexture.height));
        // ChangeTextureSize(128) makes a 128 square. With false as the third argument only the
        // render texture changes to 64 by 32, and the image stays 128 by 128.
        Assert.Equal(new Vector2(128, 128), image.rectTransform.sizeDelta);
    }

    [Fact]
    public void FirstMaterialFromLuaIsMadeForTheShaderNamed()
    {
        Shaders.Declare("Taro/ScreenWave");
        // GetMaterial called with nil makes a new material for the named shader.
        var made = (Material)LuaTestState.Run(lua, "return TaroPostStuff.GetMaterial(nil, 'Taro/ScreenWave')")[0];
        Assert.Equal("Taro/ScreenWave", made.shader.name);
    }

    [Fact]
    public void CameraEffectsFromLuaStartTheWaveAndHandTheirFieldsToTheMaterials()
    {
        var go = new GameObject("cam");
        var cam = go.AddComponent<Camera>();
        var post = go.AddComponent<TaroPostProcessing>();
        var fog = go.AddComponent<TaroFogWithDepth>();
        // Without its shader in the build the fog switches itself off and the image passes through.
        EngineLoop.Step(0.5f);
        Assert.False(fog.enabled);
        Assert.Contains(Blits.done, b => b.mat == null && b.dest == null);

        Shaders.Declare("Taro/ScreenWave");
        Shaders.Declare("Taro/GaussianBlur");
        Shaders.Declare("Taro/FogWithDepth");
        var r = LuaTestState.Run(lua, @"local post, fog = ...
            post:DoScreenWave() post.waveSpeed = 2 post.enableGaussianBlur = true post.gaussianIteration = 1
            post.gaussianDownSample = 4 fog.fogDensity = 0.5 fog.enableDebug = true
            return post.waveStartTime", post, fog);
        fog.enabled = true;
        // DoScreenWave ran after the 0.5 s step, so it records 0.5 as the wave's start time.
        Assert.Equal(0.5, (double)r[0], 4);
        // After fog.enabled is set back to true, the camera's depth texture mode includes Depth.
        Assert.True((cam.depthTextureMode & DepthTextureMode.Depth) != 0);
        Blits.done.Clear();
        EngineLoop.Step(0.25f);

        var blur = Blits.done.Where(b => b.mat != null && b.mat.shader.name == "Taro/GaussianBlur").ToList();
        Assert.Equal(new[] { 0, 1 }, blur.Select(b => b.pass));
        // The blur runs pass 0 and then pass 1 into downsampled targets of 320 by 180. _BlurSize
        // is expected at 1.
        Assert.Equal((320, 180), (blur[0].dest.width, blur[0].dest.height));
        Assert.Equal(1f, blur[0].mat.GetFloat("_BlurSize"));
        var wave = Blits.done.Single(b => b.mat != null && b.mat.shader.name == "Taro/ScreenWave");
        Assert.Same(blur[1].dest, wave.source);
        // The wave reads the blur's output. Its distance is 0.25 s × waveSpeed 2 = 0.5.
        Assert.Equal(0.5f, wave.mat.GetFloat("_curWaveDis"), 4);
        Assert.Equal(0.3f, wave.mat.GetFloat("_waveWidth"));
        var fogBlit = Blits.done.Single(b => b.mat != null && b.mat.shader.name == "Taro/FogWithDepth");
        Assert.Same(wave.dest, fogBlit.source);
        // The fog reads the wave's output and writes to the screen (null destination), carrying
        // the density and the FOG_DEBUG keyword from its fields.
        Assert.Null(fogBlit.dest);
        Assert.Equal(0.5f, fogBlit.mat.GetFloat("_FogDensity"));
        Assert.True(fogBlit.mat.IsKeywordEnabled("FOG_DEBUG"));
    }
}
