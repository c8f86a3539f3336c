using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The state machine of the screens: it holds the states, loads the first on Start and updates the
/// current one every frame. The states are siblings.
/// </summary>
public class HFSM : MonoBehaviour
{
    public List<UISceneState> States = new List<UISceneState>();

    public UISceneState Current { get; private set; }

    private void Start()
    {
        foreach (UISceneState state in States)
        {
            state._machine = this;
        }
        Enter(States[0]);
    }

    private void Update()
    {
        Current.UpdateDeep(Time.deltaTime);
    }

    internal void Enter(UISceneState state)
    {
        StartCoroutine(state.Load());
        Current = state;
    }
}
