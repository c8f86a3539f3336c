using System;

namespace StaticData {
    /// <summary>
    /// The InventoryBuildingType defines the building categories used in the user's village.
    /// </summary>
    [Serializable]
    public enum InventoryBuildingType {
        /// <summary>
        /// None is 0, so an unset category reads as None. Count is 7.
        /// </summary>
        None,
        Regular,
        Wall,
        Spawner,
        Trap,
        Trench,
        Scenery,
        Count
    }
}
