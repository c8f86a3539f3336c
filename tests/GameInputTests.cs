using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Lorrorio.Unity.InputManager;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class GameInputTests : IDisposable
{
    private readonly List<string> _events = new List<string>();
    private readonly List<GameObject> _scene = new List<GameObject>();
    private readonly GameInput _input;
    /// <summary>
    /// Kept in fields so Dispose can remove the same delegate instances that were added.
    /// </summary>
    private readonly Callback<TouchInfo> _down;
    private readonly Callback<TouchInfo> _up;
    private readonly Callback<TouchInfo> _hold;
    private readonly Callback<int, RaycastHit> _tap;
    private readonly Callback<SwipeDirection> _swipe;
    private readonly Callback<TouchInfo, Vector3> _drag;

    public GameInputTests()
    {
        // The box is centred on screen point (540, 960); the camera's ray from there starts at z
        // 0.3 and meets the Building's near face at z 10, 9.7 units on.
        Screen.width = 1080;
        Time.time = 100f;
        AddBox("Building", 8, 10);
        EventSystem.current = NewObject("EventSystem").AddComponent<EventSystem>();
        _input = NewObject("GameInput").AddComponent<GameInput>();
        _input.GameCamera = NewObject("Camera").AddComponent<Camera>();
        // 1 << 8 = 256 selects layer 8 only, the Building's layer.
        _input.DefaultInputLayers = new LayerMask { value = 1 << 8 };
        // Awake is invoked by reflection, as the engine would, once camera and layers are
        // assigned.
        _input.SendMessage("Awake");

        _down = t => _events.Add("OnFingerDown");
        _up = t => _events.Add("OnFingerUp");
        _hold = t => _events.Add("OnHold");
        // Records the layer and the hit GameObject's name, e.g. "OnTap 8 Building".
        _tap = (layer, hit) => _events.Add("OnTap " + layer + " " + hit.collider.gameObject.name);
        _swipe = d => _events.Add("OnSwipe " + d);
        _drag = (t, p) => _events.Add("OnDrag " + p.x);
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnFingerDown, _down);
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnFingerUp, _up);
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnHold, _hold);
        Messenger<int, RaycastHit>.AddListener(GameInputEvents.OnTap, _tap);
        Messenger<SwipeDirection>.AddListener(GameInputEvents.OnSwipe, _swipe);
        Messenger<TouchInfo, Vector3>.AddListener(GameInputEvents.OnDrag, _drag);
    }

    public void Dispose()
    {
        Messenger<TouchInfo>.RemoveListener(GameInputEvents.OnFingerDown, _down);
        Messenger<TouchInfo>.RemoveListener(GameInputEvents.OnFingerUp, _up);
        Messenger<TouchInfo>.RemoveListener(GameInputEvents.OnHold, _hold);
        Messenger<int, RaycastHit>.RemoveListener(GameInputEvents.OnTap, _tap);
        Messenger<SwipeDirection>.RemoveListener(GameInputEvents.OnSwipe, _swipe);
        Messenger<TouchInfo, Vector3>.RemoveListener(GameInputEvents.OnDrag, _drag);
        // Destroy takes each object's cameras and colliders out of the static lists that Physics
        // and Camera read, so this test's boxes catch no later rays.
        _scene.ForEach(UnityEngine.Object.Destroy);
    }

    private GameObject NewObject(string name)
    {
        GameObject gameObject = new GameObject(name);
        _scene.Add(gameObject);
        return gameObject;
    }

    /// <summary>
    /// A 200 px box centred on the screen point (540, 960), its near face at depth z.
    /// </summary>
    private void AddBox(string name, int layer, float z)
    {
        GameObject gameObject = NewObject(name);
        gameObject.layer = layer;
        BoxCollider box = gameObject.AddComponent<BoxCollider>();
        box.center = new Vector3(540, 960, z + 1);
        box.size = new Vector3(200, 200, 2);
    }

    private void Frame(float seconds, TouchPhase phase, float x, float y)
    {
        // One finger, id 3; the clock moves on before Update so GameInput sees the elapsed time.
        Input.touches = new[] { new Touch { fingerId = 3, phase = phase, position = new Vector3(x, y, 0) } };
        Time.time += seconds;
        _input.SendMessage("Update");
    }

    [Fact]
    public void TapOnTheColliderSendsDownUpAndTapWithItsLayer()
    {
        Frame(0f, TouchPhase.Began, 540, 960);
        // The finger moves 10 px in 0.1 s and lifts inside the box, which spans x 440 to 640 and y
        // 860 to 1060.
        Frame(0.1f, TouchPhase.Ended, 550, 960);

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp", "OnTap 8 Building" }, _events);
    }

    [Theory]
    [InlineData(300, 0, "Right")]
    [InlineData(-300, 0, "Left")]
    [InlineData(10, 300, "Up")]
    [InlineData(10, -300, "Down")]
    public void QuickLongLiftSwipesAlongTheDominantAxis(float dx, float dy, string direction)
    {
        Frame(0f, TouchPhase.Began, 500, 500);
        // 0.2 s and 300 px along one axis; in the (10, 300) case the 300 px y move outweighs 10 px
        // x, giving Up.
        Frame(0.2f, TouchPhase.Ended, 500 + dx, 500 + dy);

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp", "OnSwipe " + direction }, _events);
    }

    [Fact]
    public void SlowLiftSendsOnlyFingerUp()
    {
        Frame(0f, TouchPhase.Began, 540, 960);
        // The same 300 px lift over 0.45 s brings no swipe, and the end at x 840 is off the box,
        // so no tap either.
        Frame(0.45f, TouchPhase.Ended, 840, 960);

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp" }, _events);
    }

    [Fact]
    public void MovePastMinDistForDragSendsDrag()
    {
        Frame(0f, TouchPhase.Began, 100, 500);
        // Moves of 200 px then 220 px from the start: the first Moved frame sends no drag, only
        // the second, reporting x 320.
        Frame(0.1f, TouchPhase.Moved, 300, 500);
        Frame(0.1f, TouchPhase.Moved, 320, 500);

        Assert.Equal(new[] { "OnFingerDown", "OnDrag 320" }, _events);
    }

    [Fact]
    public void FingerHeldStillPastMinHoldTimeSendsHold()
    {
        Frame(0f, TouchPhase.Began, 540, 960);
        // At 0.3 s nothing is sent yet; by 0.6 s a single OnHold arrives.
        Frame(0.3f, TouchPhase.Stationary, 540, 960);
        Frame(0.3f, TouchPhase.Stationary, 540, 960);

        Assert.Equal(new[] { "OnFingerDown", "OnHold" }, _events);
    }

    [Fact]
    public void TouchBegunOverTheUISendsNothingButItsLift()
    {
        // Marks finger 3 as over the UI before it touches down.
        EventSystem.current.pointersOverUI.Add(3);
        Frame(0f, TouchPhase.Began, 540, 960);
        Frame(0.6f, TouchPhase.Stationary, 540, 960);
        Assert.Empty(_events);

        // Only the lift gets through: no down, hold or tap for a touch that began over the UI.
        Frame(0.1f, TouchPhase.Ended, 540, 960);
        Assert.Equal(new[] { "OnFingerUp" }, _events);
    }

    [Theory]
    [InlineData(TouchPhase.Began)]
    [InlineData(TouchPhase.Moved)]
    public void FingerOverTheUIDoesNotHideAnotherFingersLift(TouchPhase phase)
    {
        Frame(0f, TouchPhase.Began, 540, 960);
        EventSystem.current.pointersOverUI.Add(4);
        // Finger 4, over the UI, comes first in the array; finger 3's lift after it must still
        // give up and tap.
        Input.touches = new[]
        {
            new Touch { fingerId = 4, phase = phase, position = new Vector3(100, 100, 0) },
            new Touch { fingerId = 3, phase = TouchPhase.Ended, position = new Vector3(540, 960, 0) }
        };
        Time.time += 0.1f;
        _input.SendMessage("Update");

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp", "OnTap 8 Building" }, _events);
    }

    [Fact]
    public void SceneWithoutEventSystemStillTaps()
    {
        // A null EventSystem.current must not stop the tap.
        EventSystem.current = null;
        Frame(0f, TouchPhase.Began, 540, 960);
        Frame(0.1f, TouchPhase.Ended, 540, 960);

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp", "OnTap 8 Building" }, _events);
    }

    [Fact]
    public void AllLayersTapSendsOneTapPerLayerWithItsNearestHit()
    {
        // Two boxes per layer on one ray: layer 8 has Building at z 10 and Far at z 50, layer 9
        // has Ground at z 5 and Roof at z 30.
        AddBox("Far", 8, 50);
        AddBox("Roof", 9, 30);
        AddBox("Ground", 9, 5);
        _input.FirstLayerCollisionOnly = false;
        _input.SetInputLayers(new LayerMask { value = (1 << 8) | (1 << 9) });

        Frame(0f, TouchPhase.Began, 540, 960);
        Frame(0.1f, TouchPhase.Ended, 540, 960);

        // Each layer reports only its nearest box, and the layer-8 tap comes first although Ground
        // is nearer.
        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp", "OnTap 8 Building", "OnTap 9 Ground" }, _events);
    }

    [Fact]
    public void SetInputLayersLeavesOtherLayersUntapped()
    {
        // Mask 512 is layer 9, which has no box here, so the Building goes untapped and no OnTap
        // is sent.
        _input.SetInputLayers(new LayerMask { value = 1 << 9 });

        Frame(0f, TouchPhase.Began, 540, 960);
        Frame(0.1f, TouchPhase.Ended, 540, 960);

        Assert.Equal(new[] { "OnFingerDown", "OnFingerUp" }, _events);
    }

    [Fact]
    public void BusRunsAHandlerAddedTwiceTwiceAndDropsTheKeyWithItsLastHandler()
    {
        int runs = 0;
        Lorrorio.Unity.InputManager.Callback handler = () => runs++;
        // Reads Messenger's private static eventTable by reflection to see which keys remain.
        IDictionary table = (IDictionary)typeof(Messenger).GetField("eventTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        Messenger.AddListener("Twice", handler);
        Messenger.AddListener("Twice", handler);
        Messenger.Invoke("Twice");
        Assert.Equal(2, runs);

        Messenger.RemoveListener("Twice", handler);
        Assert.True(table.Contains("Twice"));
        // The first removal takes one of the two entries and keeps the key; the second empties it
        // and the key goes.
        Messenger.RemoveListener("Twice", handler);
        Assert.False(table.Contains("Twice"));
    }

    [Fact]
    public void BusKeepsEachArityApart()
    {
        List<string> heard = new List<string>();
        Lorrorio.Unity.InputManager.Callback none = () => heard.Add("none");
        Callback<int> one = a => heard.Add("one");
        Callback<int, int> two = (a, b) => heard.Add("two");
        Messenger.AddListener("Apart", none);
        Messenger<int>.AddListener("Apart", one);
        // One key, "Apart", under three arities; each Invoke must reach only its own arity's
        // handler, in the order invoked.
        Messenger<int, int>.AddListener("Apart", two);

        Messenger<int>.Invoke("Apart", 1);
        Messenger<int, int>.Invoke("Apart", 1, 2);
        Messenger.Invoke("Apart");

        // Removed before the assert so a failure leaves nothing on the static bus.
        Messenger.RemoveListener("Apart", none);
        Messenger<int>.RemoveListener("Apart", one);
        Messenger<int, int>.RemoveListener("Apart", two);
        Assert.Equal(new[] { "one", "two", "none" }, heard);
    }
}
