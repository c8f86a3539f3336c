/// <summary>
/// The icon of a unit in the store.
/// </summary>
public class GenericUnitIcon
{
}
