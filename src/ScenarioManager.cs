/// <summary>
/// Runs the scenarios of the world map.
/// </summary>
public class ScenarioManager : SingletonBehaviour<ScenarioManager>
{
    /// <summary>
    /// Whether the player's data is saved automatically; on until switched off.
    /// </summary>
    public bool AutoSavePlayerData = true;
}
