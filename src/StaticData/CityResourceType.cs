using System;

namespace StaticData {
	/// <summary>
	/// This enumeration defines the different resource types, it's used in various of the game's data objects as well as the local inventory storage object
	/// When adding new resource types always add them to the end of the enumeration.
	/// </summary>
	[Serializable]
	public enum CityResourceType {
		/// <summary>
		/// None is 0, so an unset resource field reads as None. Count is 9.
		/// </summary>
		None,
		Food,
		Ore,
		Oil,
		Tower,
		Wall,
		Squads,
		BuildingArmor,
		PremiumCurrency,
		Count
	}
}
