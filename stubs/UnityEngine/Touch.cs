// Stand-in for the Unity engine's Touch: one finger on the screen (set by the host with Engine.SetTouches).
namespace UnityEngine
{
	/// <summary>A finger on the screen: id, position and movement this frame in pixels, phase.</summary>
	public struct Touch
	{
		public Touch(int inFingerId, Vector2 inPosition, Vector2 inDeltaPosition, TouchPhase inPhase)
		{
			fingerId = inFingerId;
			position = inPosition;
			deltaPosition = inDeltaPosition;
			phase = inPhase;
		}

		public int fingerId { get; set; }

		public Vector2 position { get; set; }

		public Vector2 deltaPosition { get; set; }

		public TouchPhase phase { get; set; }
	}
}
