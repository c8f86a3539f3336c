/*
 * Player event kinds with fixed numbers; Count, three, follows the last one.
 */
namespace StaticData {
	public enum PlayerEventType {
		AIAttack = 0,
		RandomEncounterRefresh = 1,
		DailyGift = 2,
		Count
	}
}
