/*
 * Two enums name the analytics dimensions and events, each value set explicitly and running
 * consecutively from zero.
 */
using UnityEngine;
using StaticData;

public enum AnalyticsDimensions
{
    HardCurrencyBalance = 0,
    OreBalance = 1,
    OilBalance = 2,
    PlayerLevel = 3,
    LocalNotifications = 4,
    Spenders = 5,

    Count = 6
}

public enum AnalyticsEvents
{
    Launch = 0,
    Settings = 1,
    Tutorial = 2,
    SessionStart = 3,
    AttackedCity = 4,
    ManageCity = 5,
    AIAttackCity = 6,
    CompleteNow = 7,
    StorePurchase = 8,
    IAP = 9,
    TestEvent = 10,

    /// <summary>
    /// Count equals the number of events listed before it and does not name an event itself.
    /// </summary>
    Count = 11
}
