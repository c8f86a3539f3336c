using System;

/// <summary>
/// A player event, such as an attack, handed to a state.
/// </summary>
[Serializable]
public class HFSMAttackEventQuery : HFSMQueryEntry<StaticData.PlayerEvent>
{
	public HFSMAttackEventQuery(object key, StaticData.PlayerEvent val):base(key, val){}
}
