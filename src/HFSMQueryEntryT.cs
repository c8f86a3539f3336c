using System;

/// <summary>
/// A query entry holding a value of type T, and the value it was made with.
/// </summary>
[Serializable]
public class HFSMQueryEntry<T> : HFSMAbstactQueryEntry
{
	protected T _initialValue;

	public HFSMQueryEntry(){}
	public HFSMQueryEntry(object key, T val):base(key)
	{
		Value = val;
		_initialValue = val;
	}

	public T Value { get; set; }
}
