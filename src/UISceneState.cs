using System.Collections;
using UnityEngine;

/// <summary>
/// A screen state of the HFSM. The machine loads it, updates it every frame while it is current,
/// and leaves it through Goto.
/// </summary>
public class UISceneState : MonoBehaviour
{
    /// <summary>
    /// The entries handed to this state, by key.
    /// </summary>
    public HFSMQuery _query = new HFSMQuery();

    internal HFSM _machine;

    public virtual IEnumerator Load()
    {
        yield break;
    }

    public virtual IEnumerator Exit(HFSMTransition transition)
    {
        yield break;
    }

    public virtual void UpdateDeep(float deltaTime)
    {
    }

    /// <summary>
    /// Leaves this state for the sibling state named by path, handing it the query entries.
    /// </summary>
    public void Goto(HFSMPathElement path, params HFSMAbstactQueryEntry[] query)
    {
        UISceneState target = _machine.States.Find(s => s.name == path.Name);
        StartCoroutine(Exit(new HFSMTransition(this, target)));
        target._query.Edit(query);
        _machine.Enter(target);
    }
}
