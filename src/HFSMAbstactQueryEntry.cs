using System;

/// <summary>
/// One value handed to a state, under a key.
/// </summary>
[Serializable]
public abstract class HFSMAbstactQueryEntry
{
	public HFSMAbstactQueryEntry(){}
	public HFSMAbstactQueryEntry(object key)
	{
		Key = key;
	}

	public object Key { get; private set; }

	/// <summary>
	/// A copy of this entry under the new key, holding the same value.
	/// </summary>
	public virtual HFSMAbstactQueryEntry Clone(string key)
	{
		HFSMAbstactQueryEntry clone = (HFSMAbstactQueryEntry)MemberwiseClone();
		clone.Key = key;
		return clone;
	}
}
