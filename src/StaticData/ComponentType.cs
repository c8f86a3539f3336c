using System;

namespace StaticData {
    /// <summary>
    /// This is the component type enumeration, it's used by both the code on the client as well as
    /// the data build pipeline. Do not modify these values directly because live data directly references these values by index.
	/// When adding new component types always add them to the end of the enumeration.
    /// </summary>
    [Serializable]
    public enum ComponentType {
	    /// <summary>
	    /// Values are implicit, so each entry's position is its stored number. Inserting one
	    /// mid-list shifts every later value, e.g. Health from 5 to 6. New types go right before
	    /// Count, which is currently 49.
	    /// </summary>
	    None,
	    AgentMotion,
	    Building,
	    CombatPoints,
	    CombatRange,
	    Health,
	    Infantry,
	    LevelRank,
	    LookupState,
	    Village,
	    Wall,
	    SpawnerComponent,
	    SquadComponent,
	    AgentBehaviourComponent,
	    Agent,
	    ColorDataComponent,
	    Neutral,
	    ProjectileComponent,
	    MortarEffectComponent,
	    InitialPositionComponent,
	    DirectionComponent,
	    ProductionCostComponent,
	    UpgradeCostComponent,
	    StoreMetaDataComponent,
	    InventoryDataComponent,
	    HeroPowerupsComponent,
	    DestroyedVfxComponent,
	    DamagedVfxComponent,
	    MovingVfxComponent,
	    AttackPriorityComponent,
	    StatusOffsetComponent,
	    AbsorbHitComponent,
	    RangedUnitComponent,
	    RadiusComponent,
	    AreaRadius,
	    Cooldown,
	    AbilityVelocity,
	    OffsetComponent,
	    AffectorVFX,
	    DamageAmount,
	    FirstStrikeComponent,
	    SpeedPowerup,
	    CombatRangePowerup,
	    HealthPowerup,
	    DamageAmountPowerup,
	    RevivePowerup,
	    PowerupMetaDataComponent,
	    DurationComponent,
	    SpawnSFX,
	    Count
    }
}
