using System;
using System.Collections.Generic;
using System.IO;
using StaticData;
using Thrift.Protocol;
using Thrift.Transport;
using Lorrorio.Unity.InputManager;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the scene, hands in the data, input and keys, and runs the
/// frames.
/// </summary>
public static class Program
{
    private const int LocalPlayer = 7;

    public static void Main()
    {
        HFSM machine = new GameObject("HFSM").AddComponent<HFSM>();
        AddState<WorldMapState>(machine, "WorldMapState");
        foreach (string name in new[] { "CityManagePopupState", "CityAttackPopupState", "CityDefensePopupState", "EmptySceneState" })
        {
            AddState<UISceneState>(machine, name);
        }

        SingletonManager<DataManager>.Instance.ScenarioDB = LoadWorld();
        SingletonManager<DataManager>.Instance.PlayerID = LocalPlayer;

        machine.SendMessage("Start");
        for (int frame = 0; frame < 3; ++frame)
        {
            Frame(machine);
        }
        Console.WriteLine("Current state: " + machine.Current.name);

        // The world map: the map elements and the defence events reach it over the bus.
        Messenger<ScenarioComponent>.Invoke("OnScenerioSelected", MapElement(1, LocalPlayer));
        PrintScenario(machine);
        Console.WriteLine("  AutoSavePlayerData: " + SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData);
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        Messenger<ScenarioComponent>.Invoke("OnScenerioSelected", MapElement(3, 8));
        PrintScenario(machine);
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        Messenger<PlayerEvent>.Invoke("OnDefenseEvent", new PlayerEvent { EventType = PlayerEventType.AIAttack, ScenarioId = 2 });
        PlayerEvent attack = ((HFSMAttackEventQuery)machine.Current._query["PlayerEvent"]).Value;
        Console.WriteLine(machine.Current.name + ": " + attack.EventType + " on scenario " + attack.ScenarioId);
        machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        Input.SetKey(KeyCode.LeftControl, true);
        Input.SetKey(KeyCode.E, true);
        Frame(machine);
        Input.SetKey(KeyCode.LeftControl, false);
        Input.SetKey(KeyCode.E, false);
        Console.WriteLine("Left Control + E: " + machine.Current.name);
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
        ScenarioData scenario = ((HFSMScenarioQuery)machine.Current._query["Scenario"]).Value;
        Console.WriteLine(machine.Current.name + ": scenario " + scenario.ScenarioId + " of player " + scenario.PlayerId);
    }

    private static void AddState<T>(HFSM machine, string name) where T : UISceneState, new()
    {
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
        world.Write(protocol);
        stream.Position = 0;
        ScenarioDB loaded = new ScenarioDB();
        loaded.Read(protocol);
        return loaded;
    }

    private static void Frame(MonoBehaviour behaviour)
    {
        Time.deltaTime = 0.1f;
        Time.time += Time.deltaTime;
        behaviour.SendMessage("Update");
    }
}
