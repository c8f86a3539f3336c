/// <summary>
/// World map state. This is the screen when player on his city main view.
/// </summary> 
public class WorldMapState : UISceneState
{
    /// <summary>
    /// Subscribes the scenario and defense handlers, which Exit later unsubscribes, clears the
    /// ability lists, then defers to the base load.
    /// </summary>
    override public System.Collections.IEnumerator Load()
    {
		SingletonManager<InventoryManager>.Instance.Init();
        // The icon textures load as a separate coroutine that this method does not wait for, after
        // Init has run.
        StartCoroutine(SingletonManager<InventoryManager>.Instance.LoadIconTextures());
        // This event name must match the string in Exit's RemoveListener exactly, or the handler
        // stays registered.
        Lorrorio.Unity.InputManager.Messenger<ScenarioComponent>.AddListener("OnScenerioSelected", OnScenarioSelected);
        Lorrorio.Unity.InputManager.Messenger<StaticData.PlayerEvent>.AddListener("OnDefenseEvent", OnDefense);

        // Resets both ability queries to empty lists each time the state loads.
        _query.Edit(new HFSMEntityListQuery("ActiveAbilities", new System.Collections.Generic.List<StaticData.Entity>()),
            new HFSMEntityListQuery("PassiveAbilities", new System.Collections.Generic.List<StaticData.Entity>()));
        return base.Load();
    }


    private void OnScenarioSelected(ScenarioComponent scenario)
    {
        if (scenario != null)
        {
            var data = SingletonManager<DataManager>.Instance.GetScenarioData(scenario.ScenarioID, scenario.PlayerID);
            // A scenario owned by the local player opens the manage popup, and any other owner's
            // opens the attack popup; a null scenario does nothing.
            if (data.PlayerId == SingletonManager<DataManager>.Instance.GetPlayerID())
            {
                SingletonBehaviour<ScenarioManager>.Instance.AutoSavePlayerData = false;
                this.Goto(new HFSMPathElement("CityManagePopupState"), new HFSMScenarioQuery("Scenario", data));
            }
            else
                this.Goto(new HFSMPathElement("CityAttackPopupState"), new HFSMScenarioQuery("Scenario", data));
        }

    }

    override public void UpdateDeep(float deltaTime)
    {
        // GetKey is true on every frame the keys are held, so Goto runs each frame while Left
        // Control and E are both down.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftControl) && UnityEngine.Input.GetKey(UnityEngine.KeyCode.E))
        {
            this.Goto(new HFSMPathElement("EmptySceneState"));
        }
        base.UpdateDeep(deltaTime);
    }
    private void OnDefense(StaticData.PlayerEvent evt)
    {
        this.Goto(new HFSMPathElement("CityDefensePopupState"), new HFSMAttackEventQuery("PlayerEvent", evt));
    }

    override public System.Collections.IEnumerator Exit(HFSMTransition transition)
    {
        // Uses the same event names and handlers as Load.
        Lorrorio.Unity.InputManager.Messenger<ScenarioComponent>.RemoveListener("OnScenerioSelected", OnScenarioSelected);
        Lorrorio.Unity.InputManager.Messenger<StaticData.PlayerEvent>.RemoveListener("OnDefenseEvent", OnDefense);
        return base.Exit(transition);
    }
}
