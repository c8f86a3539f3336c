namespace StaticData
{
    /// <summary>
    /// A game entity: an agent or an ability.
    /// </summary>
    public class Entity
    {
    }
}
