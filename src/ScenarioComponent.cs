/// <summary>
/// A scenario's element on the world map: the one selected when it is tapped.
/// </summary>
public class ScenarioComponent : UnityEngine.MonoBehaviour
{
    public int ScenarioID;
    public int PlayerID;
}
