using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Defines an HFSMQueryEntry of type float that can also report its current value relative to its
/// starting value.
/// </summary>
[Serializable]
public class HFSMQueryEntryFloat : HFSMQueryEntry<float>
{
	public HFSMQueryEntryFloat(){}
	public HFSMQueryEntryFloat(object key, float val):base(key, val){}

	public float Ratio
	{
		// Ratio divides by the value captured as _initialValue, so 3 over a starting 4 gives 0.75;
		// a zero start yields infinity or NaN, never an exception, because this is float division.
		get{return Value / _initialValue;}
	}
}
/**
* Defines an HFSMQueryEntry of type int
*/
[Serializable]
public class HFSMQueryEntryInt : HFSMQueryEntry<int>
{
	public HFSMQueryEntryInt(){}
	public HFSMQueryEntryInt(object key, int val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type object
*/
[Serializable]
public class HFSMQueryEntryObject : HFSMQueryEntry<object>
{
	/// <summary>
	/// The parameterless form passes an empty key and a null value through the base constructor
	/// instead of relying on defaults.
	/// </summary>
	public HFSMQueryEntryObject():base(string.Empty, null){}
	public HFSMQueryEntryObject(object key, object val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type bool
*/
[Serializable]
public class HFSMQueryEntryBool : HFSMQueryEntry<bool>
{
	public HFSMQueryEntryBool(){}
	public HFSMQueryEntryBool(object key, bool val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type string
*/
[Serializable]
public class HFSMQueryEntryString : HFSMQueryEntry<string>
{
	public HFSMQueryEntryString(){}
	public HFSMQueryEntryString(object key, string val):base(key, val){}
	
}
/// <summary>
/// Defines an HFSMQueryEntry holding a list of strings; the list is a reference, so entries built
/// from the same list share it.
/// </summary>
[Serializable]
public class HFSMQueryEntryStringList : HFSMQueryEntry<List<string>>
{
	public HFSMQueryEntryStringList(){}
	public HFSMQueryEntryStringList(object key, List<string> val):base(key, val){}
}

/**
* Defines an HFSMQueryEntry of type quaternion
*/
[Serializable]
public class HFSMQueryEntryQuaternion : HFSMQueryEntry<Quaternion>
{
	public HFSMQueryEntryQuaternion(){}
	public HFSMQueryEntryQuaternion(object key, Quaternion val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type Vector3
*/
[Serializable]
public class HFSMQueryEntryVector3 : HFSMQueryEntry<Vector3>
{
	public HFSMQueryEntryVector3(){}
	public HFSMQueryEntryVector3(object key, Vector3 val):base(key, val){}
	
	/// <summary>
	/// Only the Vector3 entry overrides Clone here; it builds a new entry under the given key that
	/// holds the same Value.
	/// </summary>
	public override HFSMAbstactQueryEntry Clone(string key)
	{
		// Vector3 is a struct, so the clone holds its own copy and changing one entry's position
		// leaves the other unchanged.
		return new HFSMQueryEntryVector3(key, Value);
	}
}
/**
* Defines an HFSMQueryEntry of type gameobject
*/

[Serializable]
public class HFSMQueryEntryGameObject : HFSMQueryEntry<GameObject>
{
	public HFSMQueryEntryGameObject(){}
	public HFSMQueryEntryGameObject(object key, GameObject val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type Action
*/
[Serializable]
public class HFSMQueryEntryAction : HFSMQueryEntry<Action>
{
	public HFSMQueryEntryAction(){}
	public HFSMQueryEntryAction(object key, Action val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type Action that takes a gameobject
*/
[Serializable]
public class HFSMQueryEntryActionGameObject : HFSMQueryEntry<Action<GameObject>>
{
	public HFSMQueryEntryActionGameObject(){}
	public HFSMQueryEntryActionGameObject(object key, Action<GameObject> val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type transform
*/
[Serializable]
public class HFSMQueryEntryTransform : HFSMQueryEntry<Transform>
{
	public HFSMQueryEntryTransform(){}
	public HFSMQueryEntryTransform(object key, Transform val):base(key, val){}
	
}
/**
* Defines an HFSMQueryEntry of type Box Collider
*/
[Serializable]
public class HFSMQueryEntryBoxCollider : HFSMQueryEntry<BoxCollider>
{
	public HFSMQueryEntryBoxCollider(){}
	public HFSMQueryEntryBoxCollider(object key, BoxCollider val):base(key, val){}
	
}

/**
* CoreTask HFSM
*/
[Serializable]
public class HFSMQueryEntryCoreTask : HFSMQueryEntry<CoreTask>
{
	public HFSMQueryEntryCoreTask(){}
	public HFSMQueryEntryCoreTask(object key, CoreTask val):base(key, val){}
}
