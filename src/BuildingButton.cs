/// <summary>
/// Building button represents building inside the city background image.
/// </summary>
public class BuildingButton : UnityEngine.MonoBehaviour
{


}
