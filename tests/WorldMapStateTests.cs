/*
 * Drives a hierarchical state machine made of one WorldMapState and four plain UISceneStates, and
 * checks how the world map reacts to messages and input. The constructor registers the states,
 * seeds the DataManager with two scenarios and the local player id, sets autosave on, and then
 * starts the machine. Each test then either publishes on the static Messenger bus by string key or
 * simulates frames with keys held. It checks the current state's name and the query entries handed
 * to it.
 */
using System;
using System.Collections.Generic;
using Lorrorio.Unity.InputManager;
using StaticData;
using UnityEngine;
using Xunit;

public class WorldMapStateTests : IDisposable
{
    /// <summary>
    /// Matches _own's PlayerId and DataManager.PlayerID, so scenario 1 counts as owned and scenario
    /// 3 (player 8) as another player's.
    /// </summary>
    private const int LocalPlayer = 7;
    private readonly HFSM _machine = new GameObject("HFSM").AddComponent<HFSM>();
    private readonly ScenarioData _own = new ScenarioData { ScenarioId = 1, PlayerId = LocalPlayer };
    private readonly ScenarioData _other = new ScenarioData { ScenarioId = 3, PlayerId = 8 };

    public WorldMapStateTests()
    {
        // The tests treat this first-added state as current once the machine has started.
        _machine.States.Add(new GameObject("WorldMapState").AddComponent<WorldMapState>());
        foreach (string name in new[] { "CityManagePopupState", "CityAttackPopupState", "CityDefensePopupState", "EmptySceneState" })
        {
            _machine.States.Add(new GameObject(name).AddComponent<UISceneState>());
        }
        SingletonManager<DataManager>.Instance.ScenarioDB = new ScenarioDB { Scenarios = new List<ScenarioData> { _own, _other } };
        SingletonManager<DataManager>.Instance.PlayerID = LocalPlayer;
        // Starts true so the own-scenario test can see the world map switch it off.
        SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData = true;
        // Start is invoked by name through SendMessage only after the states and data above are in
        // place.
        _machine.SendMessage("Start");
    }

    public void Dispose()
    {
        // Leaves the world map, so its listeners on the static bus go with this test.
        if (_machine.Current is WorldMapState)
        {
            _machine.Current.Goto(new HFSMPathElement("EmptySceneState"));
        }
    }

    /// <summary>
    /// Publishes a throwaway component under the same misspelled key the selection listener uses;
    /// any other spelling would reach no one.
    /// </summary>
    private static void Select(int scenarioID, int playerID)
    {
        ScenarioComponent element = new GameObject("Scenario").AddComponent<ScenarioComponent>();
        element.ScenarioID = scenarioID;
        element.PlayerID = playerID;
        Messenger<ScenarioComponent>.Invoke("OnScenerioSelected", element);
    }

    private void Frame()
    {
        // A fixed step keeps each Frame a single deterministic update.
        Time.deltaTime = 0.1f;
        _machine.SendMessage("Update");
    }

    [Fact]
    public void OwnScenarioOpensTheManagePopupWithAutoSaveOff()
    {
        Select(1, LocalPlayer);

        Assert.Equal("CityManagePopupState", _machine.Current.name);
        // The popup must get the very ScenarioData instance held in ScenarioDB, looked up by id.
        Assert.Same(_own, ((HFSMScenarioQuery)_machine.Current._query["Scenario"]).Value);
        Assert.False(SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData);
    }

    [Fact]
    public void OtherPlayersScenarioOpensTheAttackPopupWithAutoSaveOn()
    {
        Select(3, 8);

        Assert.Equal("CityAttackPopupState", _machine.Current.name);
        Assert.Same(_other, ((HFSMScenarioQuery)_machine.Current._query["Scenario"]).Value);
        Assert.True(SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData);
    }

    [Fact]
    public void DefenceEventOpensTheDefencePopupWithTheEvent()
    {
        PlayerEvent attack = new PlayerEvent { EventType = PlayerEventType.AIAttack, ScenarioId = 1 };

        Messenger<PlayerEvent>.Invoke("OnDefenseEvent", attack);

        Assert.Equal("CityDefensePopupState", _machine.Current.name);
        Assert.Same(attack, ((HFSMAttackEventQuery)_machine.Current._query["PlayerEvent"]).Value);
    }

    [Fact]
    public void LeftControlAndEHeldGoToTheEmptyScene()
    {
        // Input key state is static, so the finally block releases both keys even when an
        // assertion fails. Otherwise they would stay pressed in later tests.
        try
        {
            Input.SetKey(KeyCode.E, true);
            // E alone keeps the world map; the switch happens only on a frame where LeftControl is
            // held as well.
            Frame();
            Assert.Equal("WorldMapState", _machine.Current.name);

            Input.SetKey(KeyCode.LeftControl, true);
            Frame();
            Assert.Equal("EmptySceneState", _machine.Current.name);
        }
        finally
        {
            Input.SetKey(KeyCode.E, false);
            Input.SetKey(KeyCode.LeftControl, false);
        }
    }

    [Fact]
    public void LeftWorldMapNoLongerHearsSelections()
    {
        // Once the world map is left, the selection below must find no listener, so the state
        // stays put.
        _machine.Current.Goto(new HFSMPathElement("EmptySceneState"));

        Select(1, LocalPlayer);

        Assert.Equal("EmptySceneState", _machine.Current.name);
    }

    [Fact]
    public void EachLoadStartsWithEmptyAbilityLists()
    {
        // Keeps the world map reference so its lists can still be read after leaving and
        // re-entering.
        UISceneState worldMap = _machine.Current;
        ((HFSMEntityListQuery)worldMap._query["ActiveAbilities"]).Value.Add(new Entity());

        worldMap.Goto(new HFSMPathElement("EmptySceneState"));
        _machine.Current.Goto(new HFSMPathElement("WorldMapState"));

        Assert.Empty(((HFSMEntityListQuery)worldMap._query["ActiveAbilities"]).Value);
        Assert.Empty(((HFSMEntityListQuery)worldMap._query["PassiveAbilities"]).Value);
    }

    [Fact]
    public void QueryEntriesRatioAndClone()
    {
        HFSMQueryEntryFloat health = new HFSMQueryEntryFloat("Health", 4f);
        health.Value = 3f;
        // Ratio divides the value by the initial 4, so 3 / 4 gives 0.75.
        Assert.Equal(0.75f, health.Ratio);

        HFSMQueryEntryVector3 position = new HFSMQueryEntryVector3("Position", new Vector3(1, 2, 3));
        HFSMQueryEntryVector3 moved = (HFSMQueryEntryVector3)position.Clone("Target");
        moved.Value = new Vector3(4, 5, 6);
        Assert.Equal("Target", moved.Key);
        // The original keeps (1, 2, 3) because the clone holds its own Vector3 value.
        Assert.Equal(new Vector3(1, 2, 3), position.Value);

        List<string> names = new List<string> { "a" };
        HFSMAbstactQueryEntry copy = new HFSMQueryEntryStringList("Names", names).Clone("Other");
        Assert.IsType<HFSMQueryEntryStringList>(copy);
        Assert.Equal("Other", copy.Key);
        // The string-list clone shares the same List instance rather than copying it.
        Assert.Same(names, ((HFSMQueryEntryStringList)copy).Value);
    }
}
