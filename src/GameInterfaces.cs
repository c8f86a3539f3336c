/*
 * Contracts for gameplay objects: ability commands tied to an agent and an ability entity,
 * components owned through a parent entity id, coverage and circle-range queries, pause checks,
 * grid selection filtering, and store unit icons.
 */
using UnityEngine;
using System.Collections;
using StaticData;

public interface IAbilityCommand
{
    Entity AgentEntity { get; set; }

    Entity AbilityEntity { get; set; }
}

public interface IAutoDestroy
{
    IEnumerator PrepareDestroy();
}

public interface IComponent
{
    string Id { get; }

    ComponentType ComponentType { get; }

    string ParentEntityId { get; set; }
}

public interface ICoreBounded
{
    CoreCoverage GetCoverage();

    bool HasBeenModified(int lastChecked);
}

public interface ICoreCircle
{
    float Radius { get; }

    Vector3 Position { get; }

    bool InRange(ICoreCircle other, float range);

    float Distance(ICoreCircle other);
}

public interface IHFSMRoot
{
    bool IsPaused();
}

public interface ISelectGridObjectFilter
{
    /// <summary>
    /// The selected object is passed by ref, so an implementation can replace the selection the
    /// caller sees.
    /// </summary>
    void SelectionFilter(GridManager manager, ref GridObjectComponent currentlySelectedObject);
}

public interface IStoreUnit
{
    void UpdateUnitProduction();

    Entity SourceEntity { get; set; }

    int PriorityOrder { get; set; }

    GenericUnitIcon Icon { get; set; }

    void SetParent(Transform t, bool b);

    void UpdateIconLockedState();
}
