/*
 * Drives the game's classes the way the engine would. It registers the screen states on an HFSM
 * and loads the scenario data into the DataManager singleton through a Thrift write-and-read round
 * trip. It then advances time by hand, sending Update to the machine or to GameInput once per
 * simulated frame. Between frames it raises bus events, reads back the entry the current state
 * holds under "Scenario" or "PlayerEvent", and returns to WorldMapState each time. The static Time
 * and Input values are shared by every frame, so each step sets them before it sends Update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lorrorio.Unity.Expressions.Helper;
using Lorrorio.Unity.InputManager;
using StaticData;
using Thrift.Protocol;
using Thrift.Transport;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Plays the engine's part: builds the scene, hands in the data, input and keys, and runs the
/// frames.
/// </summary>
public static class Program
{
    /// <summary>
    /// In LoadWorld's data, player 7 owns scenarios 1 and 2, and player 8 owns 3 and 4.
    /// </summary>
    private const int LocalPlayer = 7;

    public static void Main()
    {
        HFSM machine = new GameObject("HFSM").AddComponent<HFSM>();
        // Start enters States[0], so WorldMapState has to be added first to be the state the
        // machine opens on; Goto later finds states by these GameObject names, so they must match
        // the names given to HFSMPathElement.
        AddState<WorldMapState>(machine, "WorldMapState");
        foreach (string name in new[] { "CityManagePopupState", "CityAttackPopupState", "CityDefensePopupState", "EmptySceneState" })
        {
            AddState<UISceneState>(machine, name);
        }

        // Both values go in before the machine starts, so they are already in place when Start
        // enters the first state.
        SingletonManager<DataManager>.Instance.ScenarioDB = LoadWorld();
        SingletonManager<DataManager>.Instance.PlayerID = LocalPlayer;

        // SendMessage calls the private Start, which links every state to the machine and enters
        // States[0]; an Update before this would fail because Current is still null.
        machine.SendMessage("Start");
        // Three frames of 0.1 s each raise Time.time by 0.3 s.
        for (int frame = 0; frame < 3; ++frame)
        {
            Frame(machine);
        }
        Console.WriteLine("Current state: " + machine.Current.name);

        // The world map: the map elements and the defence events reach it over the bus.
        Messenger<ScenarioComponent>.Invoke("OnScenerioSelected", MapElement(1, LocalPlayer));
        PrintScenario(machine);
        // Instance makes a ScenarioManager on a new GameObject if none is cached yet; its
        // AutoSavePlayerData starts true unless something has switched it off.
        Console.WriteLine("  AutoSavePlayerData: " + SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData);
        // A Goto with no entries leaves WorldMapState's earlier query entries in place, because
        // Edit only adds or replaces.
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        // Scenario 3 belongs to player 8, not the local player; DataManager.GetScenarioData(3, 8)
        // matches it, while (3, 7) would give null.
        Messenger<ScenarioComponent>.Invoke("OnScenerioSelected", MapElement(3, 8));
        PrintScenario(machine);
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        Messenger<PlayerEvent>.Invoke("OnDefenseEvent", new PlayerEvent { EventType = PlayerEventType.AIAttack, ScenarioId = 2 });
        // The indexer throws KeyNotFoundException if the current state holds no "PlayerEvent"
        // entry, and the cast throws if that entry is of another type.
        PlayerEvent attack = ((HFSMAttackEventQuery)machine.Current._query["PlayerEvent"]).Value;
        Console.WriteLine(machine.Current.name + ": " + attack.EventType + " on scenario " + attack.ScenarioId);
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        // Both keys are down for exactly the one frame below and are released right after, so
        // later frames see them up.
        Input.SetKey(KeyCode.LeftControl, true);
        Input.SetKey(KeyCode.E, true);
        Frame(machine);
        Input.SetKey(KeyCode.LeftControl, false);
        Input.SetKey(KeyCode.E, false);
        Console.WriteLine("Left Control + E: " + machine.Current.name);

        RunTouchInput();

        Console.WriteLine("roundup($base*1.5^#) with # = 2 and base = 10: " + ExpressionParser.Eval("roundup($base*1.5^#)", 2, Tuple.Create("base", 10.0)));
    }

    /// <summary>
    /// Touch input: a camera, a collider on an input layer and the UI's event system; then the
    /// fingers of a tap, a swipe, a drag, a hold and a touch on the UI, one frame a touch.
    /// </summary>
    private static void RunTouchInput()
    {
        Screen.width = 1080;
        GameObject building = new GameObject("Building");
        building.layer = 8;
        BoxCollider box = building.AddComponent<BoxCollider>();
        // The box spans x 440 to 640 and y 860 to 1060, so the tap points (540, 960) and (545,
        // 960) lie inside it in x and y.
        box.center = new Vector3(540, 960, 10);
        box.size = new Vector3(200, 200, 2);
        EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();

        GameObject inputObject = new GameObject("GameInput");
        GameInput input = inputObject.AddComponent<GameInput>();
        input.GameCamera = new GameObject("Camera").AddComponent<Camera>();
        // Layer 8 is bit 1 << 8 = 256, which matches the layer given to the building.
        input.DefaultInputLayers = new LayerMask { value = 1 << 8 };
        // Awake is sent by hand only after GameCamera and DefaultInputLayers are set, so it runs
        // with both in place.
        input.SendMessage("Awake");

        // The listeners are added before any touch, so events raised during the sequences below
        // are printed.
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnFingerDown, t => Console.WriteLine("  OnFingerDown finger " + t.fingerId + " at " + t.startPosition));
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnFingerUp, t => Console.WriteLine("  OnFingerUp finger " + t.fingerId));
        Messenger<TouchInfo>.AddListener(GameInputEvents.OnHold, t => Console.WriteLine("  OnHold finger " + t.fingerId));
        Messenger<int, RaycastHit>.AddListener(GameInputEvents.OnTap, (layer, hit) => Console.WriteLine("  OnTap layer " + layer + " on " + hit.collider.gameObject.name));
        Messenger<SwipeDirection>.AddListener(GameInputEvents.OnSwipe, d => Console.WriteLine("  OnSwipe " + d));
        Messenger<TouchInfo, Vector3>.AddListener(GameInputEvents.OnDrag, (t, p) => Console.WriteLine("  OnDrag finger " + t.fingerId + " to " + p));

        Console.WriteLine("Tap on the building:");
        Touch(input, 0.1f, TouchPhase.Began, 540, 960);
        Touch(input, 0.1f, TouchPhase.Ended, 545, 960);
        Console.WriteLine("Swipe to the right:");
        Touch(input, 0.1f, TouchPhase.Began, 100, 300);
        // The finger ends 300 px to the right of its start, 0.2 s later, with no Moved frame
        // between.
        Touch(input, 0.2f, TouchPhase.Ended, 400, 300);
        Console.WriteLine("Drag:");
        // The finger moves 300 px and then 200 px along x in Moved frames, and ends 0.3 s after
        // the last move.
        Touch(input, 0.1f, TouchPhase.Began, 100, 500);
        Touch(input, 0.1f, TouchPhase.Moved, 400, 500);
        Touch(input, 0.1f, TouchPhase.Moved, 600, 500);
        Touch(input, 0.3f, TouchPhase.Ended, 600, 500);
        Console.WriteLine("Hold still:");
        // Time since Began reaches 0.3 s and then 0.6 s at the same point, and 0.7 s when the
        // finger lifts.
        Touch(input, 0.1f, TouchPhase.Began, 540, 960);
        Touch(input, 0.3f, TouchPhase.Stationary, 540, 960);
        Touch(input, 0.3f, TouchPhase.Stationary, 540, 960);
        Touch(input, 0.1f, TouchPhase.Ended, 540, 960);
        Console.WriteLine("Touch that begins on the UI:");
        // Finger 0 counts as over the UI only for the Began frame; it is removed before the Ended
        // frame.
        EventSystem.current.pointersOverUI.Add(0);
        Touch(input, 0.1f, TouchPhase.Began, 540, 960);
        EventSystem.current.pointersOverUI.Remove(0);
        Touch(input, 0.1f, TouchPhase.Ended, 540, 960);
    }

    /// <summary>
    /// One frame, seconds after the last, with finger 0 at (x, y) in the given phase.
    /// </summary>
    private static void Touch(GameInput input, float seconds, TouchPhase phase, float x, float y)
    {
        // Each call replaces the whole touches array, so only finger 0 is down in a frame and the
        // previous frame's touch is gone.
        Input.touches = new[] { new Touch { fingerId = 0, phase = phase, position = new Vector3(x, y, 0) } };
        Frame(input, seconds);
    }

    private static ScenarioComponent MapElement(int scenarioID, int playerID)
    {
        ScenarioComponent element = new GameObject("Scenario" + scenarioID).AddComponent<ScenarioComponent>();
        element.ScenarioID = scenarioID;
        element.PlayerID = playerID;
        return element;
    }

    private static void PrintScenario(HFSM machine)
    {
        // The cast throws if the "Scenario" entry is not an HFSMScenarioQuery, and the indexer
        // throws if there is no such entry.
        ScenarioData scenario = ((HFSMScenarioQuery)machine.Current._query["Scenario"]).Value;
        Console.WriteLine(machine.Current.name + ": scenario " + scenario.ScenarioId + " of player " + scenario.PlayerId);
    }

    private static void AddState<T>(HFSM machine, string name) where T : UISceneState, new()
    {
        // The GameObject name becomes the state's name, which Goto matches and Main prints.
        machine.States.Add(new GameObject(name).AddComponent<T>());
    }

    /// <summary>
    /// The world's scenarios, two for each of two players, as the game stores them: written in the
    /// Thrift binary encoding and read back.
    /// </summary>
    private static ScenarioDB LoadWorld()
    {
        ScenarioDB world = new ScenarioDB();
        world.Scenarios = new List<ScenarioData>
        {
            new ScenarioData { ScenarioId = 1, PlayerId = LocalPlayer },
            new ScenarioData { ScenarioId = 2, PlayerId = LocalPlayer },
            new ScenarioData { ScenarioId = 3, PlayerId = 8 },
            new ScenarioData { ScenarioId = 4, PlayerId = 8 }
        };
        MemoryStream stream = new MemoryStream();
        TBinaryProtocol protocol = new TBinaryProtocol(new TStreamTransport(stream, stream));
        // Every ScenarioData above had both ids assigned through their setters, so both fields are
        // flagged as set and written.
        world.Write(protocol);
        // The transport reads and writes the same MemoryStream, so the position must go back to 0
        // before Read can see the bytes Write left behind.
        stream.Position = 0;
        // The returned object is the one read back from the bytes, not the list built above.
        ScenarioDB loaded = new ScenarioDB();
        loaded.Read(protocol);
        return loaded;
    }

    /// <summary>
    /// One frame, seconds after the last.
    /// </summary>
    private static void Frame(MonoBehaviour behaviour, float seconds = 0.1f)
    {
        // Time.time accumulates across calls: the hold sequence alone adds 0.1 + 0.3 + 0.3 + 0.1 =
        // 0.8 s.
        Time.deltaTime = seconds;
        Time.time += seconds;
        behaviour.SendMessage("Update");
    }
}
