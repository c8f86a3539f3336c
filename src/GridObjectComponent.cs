/// <summary>
/// An object placed on the grid.
/// </summary>
public class GridObjectComponent
{
}
