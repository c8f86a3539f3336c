namespace StaticData {
	/// <summary>
	/// Defines the different scenario types available in the game.
	/// </summary>
	public enum ScenarioType {
		/// <summary>
		/// Scenario is 0, so a default value reads as Scenario. Count is 2.
		/// </summary>
		Scenario,
		RandomEncounter,
		Count
	}
}
