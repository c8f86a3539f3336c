/*
 * Kinds of daily reward; Count is three, the number of kinds.
 */
namespace StaticData {
    public enum DailyRewardType {
        Unit,
        Resource,
        Hero,
        Count
    }
}
