/*
 * Drives UI components with simulated mouse input. Each Pointer call sets the mouse position and
 * left button and then steps one frame, so the EventSystem made in the constructor turns
 * successive states into press, move and release events. Click is a press frame followed by a
 * release frame. Drag is a press, two moves and a release along one row. Timing-sensitive tests
 * pass a longer dt to Pointer to let time pass between events. Ui builds RectTransform objects at
 * a local position and size so hit tests land where the coordinates say. Some tests boot the
 * kernel from a written Main.lua; others use a separate state from LuaTestState.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// Carousels, hover and click buttons, map and model clicks: pointer events from the mouse through
// the EventSystem, frames through the engine step.
public class UiInputTests : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "ui-" + Guid.NewGuid().ToString("N"));

    public UiInputTests()
    {
        EngineLoop.Reset();
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        EngineLoop.Reset();
        // Only the carousel test creates the data folder, so it is deleted only when present.
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }

    static GameObject Ui(string name, Transform parent, float x, float y, float w, float h, params Type[] components)
    {
        var types = new List<Type> { typeof(RectTransform) };
        types.AddRange(components);
        // RectTransform heads the component list so go.transform is a RectTransform and the cast
        // below holds.
        var go = new GameObject(name, types.ToArray());
        go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0f);
        ((RectTransform)go.transform).sizeDelta = new Vector2(w, h);
        return go;
    }

    static void Pointer(float x, float y, bool down, float dt = 0.02f)
    {
        Device.mousePosition = new Vector3(x, y, 0f);
        Device.mouseButtons[0] = down;
        EngineLoop.Step(dt);
    }

    static void Click(float x, float y)
    {
        Pointer(x, y, true);
        Pointer(x, y, false);
    }

    static void Drag(float x, float y, float toX)
    {
        Pointer(x, y, true);
        // The middle move goes a third of the way, so the pointer travels in steps before reaching
        // the end point.
        Pointer(x + (toX - x) / 3f, y, true);
        Pointer(toX, y, true);
        Pointer(toX, y, false);
    }

    static GameObject Card()
    {
        // Card builds the item template the carousels copy, with children looked up by name:
        // BossNameText, LvImage/Text, wfgImage, GZToggle and the rest. The template is left
        // inactive.
        var card = Ui("Card", null, 0, 0, 200, 300);
        Ui("BgImage", card.transform, 0, 0, 200, 300, typeof(Image));
        foreach (var name in new[] { "maskImage", "wfgImage", "flag" }) Ui(name, card.transform, 0, 100, 20, 20, typeof(Image));
        Ui("Button", card.transform, 0, 0, 200, 300, typeof(Button));
        Ui("BossNameText", card.transform, 0, 0, 100, 20, typeof(Text));
        Ui("Text", Ui("LvImage", card.transform, 0, 30, 20, 20).transform, 0, 0, 20, 20, typeof(Text));
        Ui("TextState", card.transform, 0, -30, 100, 20, typeof(Text));
        Ui("GZToggle", card.transform, 0, -120, 40, 40, typeof(Image), typeof(Toggle));
        card.SetActive(false);
        return card;
    }

    [Theory]
    [InlineData(typeof(EnhanceShow))]
    [InlineData(typeof(SuperShow))]
    public void CarouselFilledFromLuaSettlesOnTheNextCardAndReportsFollowToLua(Type showType)
    {
        Directory.CreateDirectory(Path.Combine(dataPath, "Lua"));
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        // Each Fill item string is split on '*'. For i = 2 it reads 'boss2*20*alive*0*102*0'. The
        // test expects the first field in BossNameText, the second in LvImage/Text, and the fifth
        // as the bossId that OnToggleClick receives.
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), @"
            worldBossUtil = { follows = {} }
            function worldBossUtil.OnToggleClick(self, bossId, isOn)
                self.follows[#self.follows + 1] = bossId .. ':' .. tostring(isOn)
            end
            function Main() end
            function Fill(show)
                for i = 1, 7 do
                    show:InitDataItemData('boss' .. i .. '*' .. 10 * i .. '*alive*0*' .. 100 + i .. '*0')
                    show:InitDataItemImgData(nil)
                end
                show:Init()
            end");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.02f);
        LuaState lua = LuaHelper.GetLuaManager().GetMainLuaState();
        var scroll = Ui("ScrollView", null, 640, 360, 1000, 400);
        dynamic show = scroll.AddComponent(showType);
        show.m_ScrollView = scroll.transform;
        show.prefabObj = Card();
        EngineLoop.Step(0.02f);
        lua.GetFunction("Fill").Call(show);

        List<GameObject> cards = show.ItemObjList;
        Assert.Equal("boss2", cards[1].transform.Find("BossNameText").GetComponent<Text>().text);
        Assert.Equal("20", cards[1].transform.Find("LvImage/Text").GetComponent<Text>().text);
        // Before any drag the first card sits at the centre (x 0) and the second lies more than
        // 100 units to its right.
        Assert.Equal(0f, cards[0].transform.localPosition.x);
        Assert.True(cards[1].transform.localPosition.x > 100f);

        // Dragging 150 units left from the centre moves the carousel to the next card. After one
        // more 0.1 s frame, card 1 is expected centred at scale 1 and card 0 moved off to the
        // left. Only the centred card shows its wfgImage.
        Drag(640, 360, 490);
        EngineLoop.Step(0.1f);
        Assert.Equal(0f, cards[1].transform.localPosition.x, 3);
        Assert.Equal(1f, cards[1].transform.localScale.x, 3);
        Assert.True(cards[0].transform.localPosition.x < -100f);
        Assert.True(cards[1].transform.Find("wfgImage").gameObject.activeSelf);
        Assert.False(cards[0].transform.Find("wfgImage").gameObject.activeSelf);

        // (640, 240) is 120 below the centre, where the centred card's GZToggle sits (local y
        // -120). Two clicks turn it on and then off, which is reported as "102:true" and then
        // "102:false".
        Click(640, 240);
        Click(640, 240);
        LuaTable follows = lua.GetTable("worldBossUtil.follows");
        Assert.Equal("102:true", follows[1]);
        Assert.Equal("102:false", follows[2]);
    }

    [Fact]
    public void HoverInAndOutOfAnOverButtonFiresOnceEach()
    {
        var button = Ui("Over", null, 100, 100, 50, 50, typeof(Image), typeof(OverButton)).GetComponent<OverButton>();
        Ui("Label", button.transform, 20, 0, 20, 20, typeof(Text));
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"log = {}
                function listen(button)
                    button.onMouseOver:AddListener(function() log[#log + 1] = 'over' end)
                    button.onMouseOut:AddListener(function() log[#log + 1] = 'out' end)
                end");
            lua.GetFunction("listen").Call(button);

            // (100, 100) is inside the 50-unit button, and (120, 100) stays inside it, so no
            // second over fires. (300, 300) leaves the button, so exactly one over and one out are
            // logged.
            Pointer(100, 100, false);
            Pointer(120, 100, false);
            Pointer(300, 300, false);

            Assert.Equal(new object[] { "over", "out" }, lua.GetTable("log").ToArray());
        }
    }

    [Fact]
    public void MapClickReportsTheNamesUnderItAndNothingForADrag()
    {
        // The cube at z 10 lies in front of the camera at the origin, so the PhysicsRaycaster adds
        // it to the UI hits for a click at the screen centre.
        new GameObject("Camera", typeof(Camera), typeof(PhysicsRaycaster));
        new GameObject("Cube", typeof(BoxCollider)).transform.position = new Vector3(0f, 0f, 10f);
        var map = Ui("Map", null, 640, 360, 1280, 720, typeof(Image), typeof(MapClickDispatcher));
        Ui("Icon", map.transform, 0, 0, 50, 50, typeof(Image));
        EngineLoop.Step(0.02f);
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"r = { clicks = 0, set = 0 } function listen(map)
                map:OnMapClickCallBack(function(names) r.clicks = r.clicks + 1 r.read = { names.Length, names[0], names[3] == nil, table.concat(names:ToTable(), ',', 1, 3) } end)
            end");
            lua.GetFunction("listen").Call(map.GetComponent<MapClickDispatcher>());
            LuaTable r = lua.GetTable("r");

            Click(640, 360);
            // names has Length 10, yet names[3] is nil while the first three names are Icon, Map
            // and Cube. So the array holds the hits in front and nil in its remaining slots.
            // ToTable is read from 1 to 3 because the Lua table is 1-based.
            Assert.Equal(new object[] { 10.0, "Icon", true, "Icon,Map,Cube" }, ((LuaTable)r["read"]).ToArray());
            // A drag is not reported as a click, so clicks stays at 1.
            Drag(640, 360, 700);
            Assert.Equal(1L, Convert.ToInt64(r["clicks"]));

            // A function set on the field replaces the listener.
            lua.DoString("function set(map) map.onRayCastResultsDelegate = function(names) r.set = r.set + 1 r.names = names end end");
            lua.GetFunction("set").Call(map.GetComponent<MapClickDispatcher>());
            // At (1000, 600) only the Map is hit, so names starts with "Map" followed by nil. The
            // old listener is not called again (clicks stays 1), and the function set on the field
            // runs once.
            Click(1000, 600);
            Assert.Equal((1L, 1L), (Convert.ToInt64(r["clicks"]), Convert.ToInt64(r["set"])));
            Assert.Equal(new[] { "Map", null }, ((string[])r["names"])[..2]);
        }
    }

    [Fact]
    public void ClickOnTheDragLayerReachesTheModelAndADragDoesNot()
    {
        ApplicationKernel.uiRoot = new GameObject("UIRoot").AddComponent<UIRoot>();
        var cam = new GameObject("Camera", typeof(Camera), typeof(PhysicsRaycaster));
        var model = new GameObject("Model", typeof(BoxCollider), typeof(ModelClickWithCollider));
        model.transform.position = new Vector3(0f, 0f, 10f);
        int clicks = 0;
        model.GetComponent<ModelClickWithCollider>().OnClick.AddListener(() => clicks++);
        var layer = Ui("DragLayer", null, 640, 360, 1280, 720, typeof(Image), typeof(GClickEventDispatcher));
        layer.GetComponent<GClickEventDispatcher>().phyRay = cam.GetComponent<PhysicsRaycaster>();
        EngineLoop.Step(0.02f);

        // A click on the full-screen drag layer is passed through the layer's phyRay to the model
        // behind it. A 15-unit drag is not passed on, which leaves clicks at 1.
        Click(640, 360);
        Drag(640, 360, 655);
        Assert.Equal(1, clicks);

        // With the layer destroyed, the next click reaches the model's collider directly and the
        // count becomes 2.
        UnityEngine.Object.Destroy(layer);
        Click(640, 360);
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void TwoQuickClicksMakeOneDoubleClickAndSlowOnesNone()
    {
        var button = Ui("Double", null, 100, 100, 50, 50, typeof(Image), typeof(DoubleClickButton)).GetComponent<DoubleClickButton>();
        int doubles = 0, clicks = 0;
        button.OnDoubleClick.AddListener(() => doubles++);
        button.onClick.AddListener(() => clicks++);

        // Only one double is expected. The three quick clicks yield a single double, and the idle
        // frames of 1 s and 0.5 s keep the later clicks apart. All five still count as ordinary
        // onClick clicks.
        Click(100, 100);
        Click(100, 100);
        Click(100, 100);
        Pointer(100, 100, false, 1f);
        Click(100, 100);
        Pointer(100, 100, false, 0.5f);
        Click(100, 100);

        Assert.Equal(1, doubles);
        Assert.Equal(5, clicks);
    }

    [Fact]
    public void LongPressFiresTheLongClickEventsWithTheHeldTime()
    {
        var button = Ui("Long", null, 100, 100, 50, 50, typeof(Image), typeof(SpecialLongClickButton)).GetComponent<SpecialLongClickButton>();
        int clicks = 0;
        button.onClick.AddListener(() => clicks++);
        using (LuaState lua = LuaTestState.Start())
        {
            // The scripts listen through the events' UnityEvent and UnityEvent<float> bases.
            lua.DoString(@"log = {}
                function listen(button)
                    local function add(text) return function(held) log[#log + 1] = held and string.format('%s %.2f', text, held) or text end end
                    button.OnClickDown:AddListener(add('down'))
                    button.OnLongClickDown:AddListener(add('long'))
                    button.OnLongClickExit:AddListener(add('exit'))
                    button.OnImmediateClickUp:AddListener(add('up'))
                    button.OnLongClickUp:AddListener(add('long up'))
                end");
            lua.GetFunction("listen").Call(button);

            // Trace: the quick click logs down and then up with 0.02 held, one frame. The second
            // press is held through 0.3 + 0.3 s, passes the long threshold and logs long. Its
            // release a frame later logs 'long up 0.62'. The third press logs long after 0.6 s;
            // moving off to (300, 300) while still held logs exit, and the release there logs
            // nothing. Only the first, short press counts as onClick.
            Click(100, 100);
            Pointer(100, 100, true);
            Pointer(100, 100, true, 0.3f);
            Pointer(100, 100, true, 0.3f);
            Pointer(100, 100, false);
            Pointer(100, 100, true);
            Pointer(100, 100, true, 0.6f);
            Pointer(300, 300, true);
            Pointer(300, 300, false);

            Assert.Equal(new object[] { "down", "up 0.02", "down", "long", "long up 0.62", "down", "long", "exit" }, lua.GetTable("log").ToArray());
            Assert.Equal(1, clicks);
        }
    }
}
