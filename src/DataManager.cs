/// <summary>
/// The world's scenario data and the local player's id, as the game's start sets them.
/// </summary>
public class DataManager
{
    public StaticData.ScenarioDB ScenarioDB;
    public int PlayerID;

    /// <summary>
    /// The scenario with this id owned by this player.
    /// </summary>
    public StaticData.ScenarioData GetScenarioData(int scenarioID, int playerID)
    {
        return ScenarioDB.Scenarios.Find(s => s.ScenarioId == scenarioID && s.PlayerId == playerID);
    }

    public int GetPlayerID()
    {
        return PlayerID;
    }
}
