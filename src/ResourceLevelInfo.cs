/*
 * Plain data record linking a scenario and reduction level to one resource type's share, capacity
 * and current value.
 */
using UnityEngine;
using StaticData;

public class ResourceLevelInfo
{
    public int ScenarioID; //场景ID
    public int Level; //减产程度
    public CityResourceType ResourceType; //资源
    public double Ratio; //比例(占总资源的比例)
    public double Capacity; //总计容量
    public int CurrentValue; //当前值

    /// <summary>
    /// Fields keep their zero defaults until a caller assigns them.
    /// </summary>
    public ResourceLevelInfo()
    {
    }
}
