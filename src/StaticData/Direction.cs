using System;

namespace StaticData {
    /// <summary>
    /// Assigned to the DirectionComponent and used to select the correct animation clip.
    /// </summary>
    [Serializable]
    public enum Direction {
        /// <summary>
        /// Invalid is -1, outside the valid range 0 to Count - 1.
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// The eight directions step 45 degrees each. (West 4 + 4) % Count 8 gives East 0, the
        /// opposite direction.
        /// </summary>
        East = 0,
        SouthEast = 1,
        South = 2,
        SouthWest = 3,
        West = 4,
        NorthWest = 5,
        North = 6,
        NorthEast = 7,

        /// <summary>
        /// Count is 8 and bounds direction indices.
        /// </summary>
        Count
    }
}
