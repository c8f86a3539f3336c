using System;

namespace StaticData {
    /// <summary>
    /// This is the agent ids enumeration, it's used by both the code on the client as well as
    /// the data build pipeline. Do not modify these values directly because live data directly references these values by index.
    /// When adding new agents always add them to the end of the enumeration.
    /// </summary>
    [Serializable]
    public enum AgentId {
        /// <summary>
        /// Invalid sits below zero so it never collides with a real agent index.
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Real agents run without gaps from 0 to 72. A new agent takes the next number, 73, placed
        /// right before Count.
        /// </summary>
        Legionnaire = 0,
        InfantryProjectile = 1,
        InfantryMortar = 2,
        CatapultTower = 3,
        House = 4,
        Barracks = 5,
        StoneWall = 6,
        WallSection = 7,
        Deployment = 8,
        Waypoint = 9,
        Village = 10,
        VillageMedievalHouse01 = 11,
        VillageMedievalHouse02 = 12,
        VillageMedievalHouse03 = 13,
        VillageMedievalHouse04 = 14,
        VillageMedievalHouse05 = 15,
        VillageMedievalHouse06 = 16,
        VillageMedievalHouse07 = 17,
        VillageMedievalHouse08 = 18,
        SpearThrower = 19,
        Skirmisher = 20,
        ArcherTower = 21,
        Watchtower = 22,
        FortifiedTower = 23,
        CrossbowTower = 24,
        Ballista = 25,
        Cavalier = 26,
        Raider = 27,
        WoodenPalisade = 28,
        Barricade = 29,
        SpikedBarricade = 30,
        Catapult = 31,
        BatteringRam = 32,
        VillageAntiquityHouse01 = 33,
        VillageAntiquityHouse02 = 34,
        VillageAntiquityHouse03 = 35,
        VillageAntiquityHouse04 = 36,
        VillageAntiquityHouse05 = 37,
        VillageAntiquityHouse06 = 38,
        VillageAntiquityHouse07 = 39,
        VillageAntiquityHouse08 = 40,
        
        Battlements = 41,
        ReinforcedBarrier = 42,
        EmbrasuredWall = 43,

        BoilingOil = 44,

        HeroJoanOfArk = 45,
        HeroNapoleon =46,
        HeroNefertiti = 47,

        VillageCamp01 = 48,
        VillageCamp02 = 49,
        VillageCamp03 = 50,
        VillageCamp04 = 51,
        VillageCamp05 = 52,
        VillageCamp06 = 53,
        VillageCamp07 = 54,
        VillageCamp08 = 55,
        VillageCamp09 = 56,
        VillageProps01 = 57,
        VillageProps02 = 58,
        VillageProps03 = 59,
        VillageProps04 = 60,
        VillageProps05 = 61,
        VillageProps06 = 62,
        VillageProps07 = 63,
        VillageProps08 = 64,
        VillageProps09 = 65,
        VillageProps10 = 66,
        VillageProps11 = 67,
        VillageProps12 = 68,
        VillageProps13 = 69,
        VillageProps14 = 70,
        VillageProps15 = 71,
        VillageProps16 = 72,
        /// <summary>
        /// Count equals the number of real agents (73). It moves up whenever an agent is appended,
        /// so it must not be stored in data.
        /// </summary>
        Count,
        /// <summary>
        /// None follows Count, so it is not counted and its value is 74, not 0 or -1. Like Count,
        /// it shifts when agents are added.
        /// </summary>
        None
    }
}
