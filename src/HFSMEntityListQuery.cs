using System;

/// <summary>
/// A list of entities handed to a state.
/// </summary>
[Serializable]
public class HFSMEntityListQuery : HFSMQueryEntry<System.Collections.Generic.List<StaticData.Entity>>
{
	public HFSMEntityListQuery(object key, System.Collections.Generic.List<StaticData.Entity> val):base(key, val){}
}
