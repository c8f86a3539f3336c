/*
 * Lists the kinds of attack visual effect; None, numbered zero, is the default value.
 */
namespace StaticData {
    public enum AttackVFX {
        None,
        BasicHit,
        Fx_Revive,
        LargeHit,
        BattleFirstStrike,
        BattleAbsorbHit,
        NefertitiHit,
        Fx_RecklessnessSkill
    }
}
