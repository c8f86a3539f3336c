/// <summary>
/// Game-wide enums cover bar formats, city defense slots, gameplay modes, icon and hero selection
/// states, inventory filters, map elements, scenario players, stores, tiles and unit animations.
/// Every value is explicit and runs consecutively from zero. Several enums end with a Count member
/// equal to the number of members before it, which counts them rather than naming a kind.
/// GenericIconState and SelectableHero_States share their first four values, and only the hero
/// states add READY.
/// </summary>
public enum BarFormatType
{
    NumberBased = 0,
    TimeBased = 1
}

public enum CityDefenseItemState
{
    ADD = 0,
    LOCKED = 1,
    FILLED = 2
}

public enum CityDefenseItemType
{
    NONE = 0,
    TOWER = 1,
    WALL = 2,
    TROOPS = 3
}

public enum GameplayType
{
    Combat = 0,
    Management = 1,

    Count = 2
}

public enum GenericIconState
{
    NORMAL = 0,
    EMPTY = 1,
    LOCKED = 2,
    SELECTED = 3
}

public enum InventoryMenuState
{
    NONE = 0,
    ALL = 1,
    ONLY_DEPLOYABLE_UNITS = 2,
    ONLY_HEROES = 3
}

public enum MapElementState
{
    Locked = 0,
    Unlocked = 1,
    Hidden = 2,

    Count = 3
}

public enum ScenarioPlayerType
{
    Player = 0,
    PVE = 1,
    PVP = 2,

    Count = 3
}

public enum SelectableHero_States
{
    NORMAL = 0,
    EMPTY = 1,
    LOCKED = 2,
    SELECTED = 3,
    READY = 4
}

public enum StoreType
{
    Units = 0,
    Buildings = 1,
    Heroes = 2,
    ResourceBundle = 3,

    Count = 4
}

public enum TileContentType
{
    Empty = 0,
    Building = 1,
    Wall = 2,
    Deploy = 3,

    Count = 4
}

public enum TileState
{
    Empty = 0,
    Content = 1,
    Blocked = 2,

    Count = 3
}

public enum TileType
{
    Normal = 0,
    Deploy = 1,
    Impassable = 2,
    Water = 3,
    Swamp = 4,

    Count = 5
}

public enum UnitAnimType
{
    Attack = 0,
    Idle = 1,
    Walk = 2,
    Death = 3,

    Count = 4
}
