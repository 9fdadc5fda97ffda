// Stand-in for the Unity engine's Camera (nothing renders; it keeps its projection settings).
namespace UnityEngine
{
	/// <summary>A camera: its projection (perspective or orthographic) converts screen points to world points.</summary>
	public sealed class Camera : Behaviour
	{
		/// <summary>Vertical field of view in degrees (perspective): Unity's default.</summary>
		private const float FieldOfView = 60f;

		/// <summary>Half the view's height in world units (orthographic): Unity's default.</summary>
		private const float OrthographicSize = 5f;

		public bool orthographic { get; set; }

		/// <summary>
		/// The world point at screen pixel (x, y) and inPosition.z world units in front of the camera
		/// (the screen's centre is on the camera's forward axis).
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 inPosition)
		{
			float aspect = Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;
			float halfHeight = orthographic ? OrthographicSize : inPosition.z * (float)System.Math.Tan(FieldOfView * 0.5f * Mathf.Deg2Rad);
			float halfWidth = halfHeight * aspect;
			float nx = Screen.width > 0 ? inPosition.x / Screen.width * 2f - 1f : 0f;
			float ny = Screen.height > 0 ? inPosition.y / Screen.height * 2f - 1f : 0f;
			Vector3 local = new Vector3(nx * halfWidth, ny * halfHeight, inPosition.z);
			return transform.position + transform.rotation * local;
		}
	}
}
