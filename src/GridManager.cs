/// <summary>
/// Holds the grid that the grid objects stand on.
/// </summary>
public class GridManager
{
}
