// Stand-in for the Unity engine's Transform: position, rotation, scale and the parent/children tree.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Local position/rotation/scale relative to the parent; world values are computed through the parents.
	/// </summary>
	public class Transform : Component
	{
		#region Fields
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();
		private Vector3 m_LocalPosition = Vector3.zero;
		private Quaternion m_LocalRotation = Quaternion.identity;
		private Vector3 m_LocalScale = Vector3.one;
		#endregion

		#region Local values
		public Vector3 localPosition
		{
			get { return m_LocalPosition; }
			set { m_LocalPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return m_LocalRotation; }
			set { m_LocalRotation = value; }
		}

		public Vector3 localScale
		{
			get { return m_LocalScale; }
			set { m_LocalScale = value; }
		}

		/// <summary>The local rotation as Euler angles in degrees.</summary>
		public Vector3 localEulerAngles
		{
			get { return m_LocalRotation.eulerAngles; }
			set { m_LocalRotation = Quaternion.Euler(value); }
		}
		#endregion

		#region World values
		public Vector3 position
		{
			get { return m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
			set { m_LocalPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		/// <summary>The world rotation as Euler angles in degrees.</summary>
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		/// <summary>The world direction of the local forward (z) axis.</summary>
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		internal Vector3 lossyScale
		{
			get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
		}
		#endregion

		#region Hierarchy
		/// <summary>
		/// The parent. Setting it keeps the world position, rotation and scale; an object that becomes
		/// active or inactive in the hierarchy by it gets Awake/OnEnable or OnDisable.
		/// </summary>
		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent == value)
					return;
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				Vector3 worldScale = lossyScale;
				bool wasActive = gameObject.activeInHierarchy;
				if (m_Parent != null)
					m_Parent.m_Children.Remove(this);
				m_Parent = value;
				if (value != null)
					value.m_Children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = m_Parent == null ? Vector3.one : m_Parent.lossyScale;
				m_LocalScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
				bool isActive = gameObject.activeInHierarchy;
				if (wasActive != isActive && !gameObject.m_IsAsset)
				{
					if (isActive)
						Engine.Activate(gameObject);
					else
						Engine.Deactivate(gameObject);
				}
			}
		}

		/// <summary>This transform and every transform below it, depth first.</summary>
		internal IEnumerable<Transform> SelfAndDescendants()
		{
			yield return this;
			foreach (Transform child in m_Children.ToArray())
				foreach (Transform t in child.SelfAndDescendants())
					yield return t;
		}
		#endregion

		#region Conversions
		internal Vector3 TransformPoint(Vector3 inPoint) { return position + rotation * Vector3.Scale(lossyScale, inPoint); }

		internal Vector3 InverseTransformPoint(Vector3 inPoint)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (inPoint - position);
			Vector3 scale = lossyScale;
			return new Vector3(Divide(local.x, scale.x), Divide(local.y, scale.y), Divide(local.z, scale.z));
		}

		private static float Divide(float inA, float inB) { return inB == 0f ? 0f : inA / inB; }
		#endregion
	}
}
