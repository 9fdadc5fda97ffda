// Stand-in for the Unity engine's Object: the base of everything the engine owns.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of engine objects. Compares equal to null once destroyed, and converts to bool like Unity's.
	/// </summary>
	public class Object
	{
		#region Fields
		private static int s_NextInstanceID = 1;
		internal bool m_Destroyed;
		internal int m_InstanceID = s_NextInstanceID++;
		private string m_Name = "";
		#endregion

		#region Properties
		/// <summary>The object's name (for a component: its game object's name).</summary>
		public virtual string name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		#endregion

		#region Methods
		public int GetInstanceID() { return m_InstanceID; }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public override int GetHashCode() { return m_InstanceID; }

		public override bool Equals(object inOther) { return inOther is Object other ? this == other : (inOther == null && m_Destroyed); }

		internal static bool IsNull(Object inObject) { return ReferenceEquals(inObject, null) || inObject.m_Destroyed; }

		public static bool operator ==(Object inA, Object inB)
		{
			bool aNull = IsNull(inA), bNull = IsNull(inB);
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(inA, inB);
		}

		public static bool operator !=(Object inA, Object inB) { return !(inA == inB); }

		public static implicit operator bool(Object inObject) { return !IsNull(inObject); }

		/// <summary>Destroys the object at the end of the frame (or after inDelay seconds of game time).</summary>
		public static void Destroy(Object inObject, float inDelay)
		{
			if (IsNull(inObject))
				return;
			Engine.ScheduleDestroy(inObject, inDelay);
		}

		public static void Destroy(Object inObject) { Destroy(inObject, 0f); }

		/// <summary>Destroys the object at once.</summary>
		public static void DestroyImmediate(Object inObject)
		{
			if (IsNull(inObject))
				return;
			Engine.DestroyNow(inObject);
		}

		public static void DontDestroyOnLoad(Object inObject) { }

		/// <summary>Copies the object (a game object: with its children and components).</summary>
		public static Object Instantiate(Object inOriginal) { return Engine.Clone(inOriginal, null, null); }

		public static Object Instantiate(Object inOriginal, Vector3 inPosition, Quaternion inRotation)
		{
			return Engine.Clone(inOriginal, inPosition, inRotation);
		}

		public static Object FindObjectOfType(Type inType)
		{
			foreach (Object found in Engine.FindObjects(inType))
				return found;
			return null;
		}

		/// <summary>Every live object of the type, in an array of that type as the engine gives it.</summary>
		public static Object[] FindObjectsOfType(Type inType)
		{
			List<Object> found = Engine.FindObjects(inType);
			Object[] result = (Object[])Array.CreateInstance(inType, found.Count);
			found.CopyTo(result);
			return result;
		}

		/// <summary>A shallow copy of this object, used by Instantiate for assets.</summary>
		internal Object ShallowCopy()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_InstanceID = s_NextInstanceID++;
			copy.m_Destroyed = false;
			return copy;
		}
		#endregion
	}
}
