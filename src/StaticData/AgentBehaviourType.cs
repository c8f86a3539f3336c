using System;

namespace StaticData {
    /// <summary>
    /// This enum defines what type of behaviour an agent should have.
    /// It will be stored in a AgentBehaviourComponent and then read by AgentBehaviourSystem,
    /// the AgentBehaviourSystem will than use the correct behaviour implementation to transform an agent base on its behaviour types data.
    /// </summary>
    [Serializable]
    public enum AgentBehaviourType {
        None,
        Infantry,
        Building,
        Count
    }
}
