using System.Collections.Generic;

/// <summary>
/// The entries handed to a state, by key.
/// </summary>
public class HFSMQuery
{
	private readonly Dictionary<object, HFSMAbstactQueryEntry> _entries = new Dictionary<object, HFSMAbstactQueryEntry>();

	public HFSMAbstactQueryEntry this[object key]
	{
		get { return _entries[key]; }
	}

	/// <summary>
	/// Adds each entry, or replaces the one under the same key.
	/// </summary>
	public void Edit(params HFSMAbstactQueryEntry[] entries)
	{
		foreach (HFSMAbstactQueryEntry entry in entries)
		{
			_entries[entry.Key] = entry;
		}
	}
}
