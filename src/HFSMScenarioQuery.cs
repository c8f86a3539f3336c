using System;

/// <summary>
/// A scenario handed to a state.
/// </summary>
[Serializable]
public class HFSMScenarioQuery : HFSMQueryEntry<StaticData.ScenarioData>
{
	public HFSMScenarioQuery(object key, StaticData.ScenarioData val):base(key, val){}
}
