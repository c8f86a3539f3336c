using UnityEngine;


namespace Lorrorio.Unity.InputManager
{
	//
	// callbacks supported by GestureTypes
	public delegate void Callback();
	public delegate void Callback<T>( T arg1 );
	public delegate void Callback<T,U>( T arg1, U arg2 );

	public enum SwipeDirection
	{
		Left,
		Right,
		Up,
		Down,
	}
	
	
	//
	// Touch information. Holds the touch state of the gesture.
	public struct TouchInfo
	{
		/// <summary>
		/// TouchInfo is a struct, so a copy held elsewhere misses later updates to these fields.
		/// </summary>
		public int fingerId;
		public float startTime;
		public Vector3 startPosition;
		public Vector3 lastPosition;

		// the raycasthit for the initial touch
		public RaycastHit hit;
	}
}
