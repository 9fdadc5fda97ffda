// The engine stand-in's own frame loop (no Unity counterpart): object registry, messages, coroutines, destroys and input setters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Runs the scene: Step(dt) is one frame, Reset() empties the world. Tests, the example and the
	/// stand-ins call it; the game does not. Messages (Awake, Start, Update ...) are found by name by reflection.
	/// </summary>
	public static class Engine
	{
		#region Fields
		private static readonly List<GameObject> s_Objects = new List<GameObject>();
		private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		private static readonly List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
		private static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		private static readonly List<KeyValuePair<string, AsyncOperation>> s_PendingLoads = new List<KeyValuePair<string, AsyncOperation>>();
		private static readonly Dictionary<string, MethodInfo[]> s_MethodCache = new Dictionary<string, MethodInfo[]>();
		internal static readonly List<string> s_LoggedErrors = new List<string>();
		private static double s_Time;
		private static double s_UnscaledTime;
		private static double s_FixedAccumulator;
		private static bool s_InFixedStep;
		private const double TimeTolerance = 1e-5;
		#endregion

		#region Public API
		/// <summary>Every error logged with Debug.LogError (and exceptions thrown by messages) since the last Reset.</summary>
		public static IList<string> LoggedErrors { get { return s_LoggedErrors; } }

		/// <summary>
		/// Runs one frame: time advances by inDeltaTime * Time.timeScale; pending level loads, pending Start,
		/// FixedUpdate (as many fixed steps as the scaled time covers) with WaitForFixedUpdate, Update, the
		/// engine's own components (animation, audio, particles), coroutines, LateUpdate, OnGUI, then the
		/// destroys that are due. Input's one-frame states (key down/up) are cleared at the end.
		/// </summary>
		public static void Step(float inDeltaTime)
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = inDeltaTime;
			s_UnscaledTime += inDeltaTime;
			Time.realtimeSinceStartup = (float)s_UnscaledTime;
			Time.deltaTime = inDeltaTime * Time.timeScale;
			s_Time += Time.deltaTime;
			Time.time = (float)s_Time;

			RunPendingLoads();
			RunStarts();

			s_FixedAccumulator += Time.deltaTime;
			float frameDeltaTime = Time.deltaTime;
			while (Time.fixedDeltaTime > 0f && s_FixedAccumulator + TimeTolerance >= Time.fixedDeltaTime)
			{
				s_FixedAccumulator -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				s_InFixedStep = true;
				CallOnAll("FixedUpdate");
				s_InFixedStep = false;
				RunCoroutines(c => c.m_Wait is WaitForFixedUpdate);
				Time.deltaTime = frameDeltaTime;
			}

			CallOnAll("Update");
			TickEngineComponents();
			RunCoroutines(IsDueAfterUpdate);
			CallOnAll("LateUpdate");
			GUILayout.BeginFrame();
			CallOnAll("OnGUI");
			RunDestroys();
			Input.EndFrame();
		}

		/// <summary>
		/// Unloads the scene (OnDisable to every object, then OnDestroy), drops every coroutine
		/// and pending destroy; resets time, the random seed, input, PlayerPrefs, the levels loaded,
		/// loaded resources, Social.Active, registered scenes, the logged errors, HasQuit and WwwHost.
		/// </summary>
		public static void Reset()
		{
			GameObject[] roots = s_Objects.FindAll(o => !o.m_Destroyed && o.transform.m_Parent == null).ToArray();
			foreach (GameObject root in roots)
				root.SetActive(false);
			foreach (GameObject root in roots)
				DestroyNow(root);
			foreach (GameObject gameObject in s_Objects)
			{
				gameObject.m_Destroyed = true;
				foreach (Component component in gameObject.m_Components)
					component.m_Destroyed = true;
			}
			s_Objects.Clear();
			s_Coroutines.Clear();
			s_Destroys.Clear();
			s_Scenes.Clear();
			s_PendingLoads.Clear();
			s_LoggedErrors.Clear();
			HasQuit = false;
			WwwHost = Environment.GetEnvironmentVariable("PROJECTZ_WWW_HOST");
			s_Time = 0;
			s_UnscaledTime = 0;
			s_FixedAccumulator = 0;
			Time.Reset();
			Random.Reset();
			Input.Reset();
			PlayerPrefs.DeleteAll();
			PlayerPrefs.s_Saved.Clear();
			Application.Reset();
			Resources.Reset();
			Social.Active = null;
			GUILayout.BeginFrame();
		}

		/// <summary>
		/// Registers what a level's scene holds: inBuilder creates its objects when the level is loaded
		/// (Application.LoadLevel at once, LoadLevelAdditiveAsync at the start of the next frame).
		/// </summary>
		public static void RegisterScene(string inLevelName, Action inBuilder) { s_Scenes[inLevelName] = inBuilder; }

		/// <summary>The texts GUILayout.Label drew in the last OnGUI pass (cleared when a frame's OnGUI begins).</summary>
		public static IList<string> GuiLabels { get { return GUILayout.s_Labels; } }

		/// <summary>Every level asked for with Application.LoadLevel* since the last Reset, in order.</summary>
		public static IList<string> LoadedLevels { get { return Application.s_LoadedLevels; } }

		/// <summary>The PlayerPrefs values as the last PlayerPrefs.Save wrote them out.</summary>
		public static IReadOnlyDictionary<string, object> SavedPrefs { get { return PlayerPrefs.s_Saved; } }

		/// <summary>True once Quit was called (since the last Reset).</summary>
		public static bool HasQuit { get; private set; }

		/// <summary>
		/// The host (and port) that WWW sends every request to instead of the address's own host.
		/// Starts from the environment variable PROJECTZ_WWW_HOST; empty: WWW fails at once.
		/// </summary>
		public static string WwwHost { get; set; } = Environment.GetEnvironmentVariable("PROJECTZ_WWW_HOST");

		/// <summary>Sends OnApplicationPause(inPaused) to every script, as the device does when the app is sent away or comes back.</summary>
		public static void SetApplicationPaused(bool inPaused) { SendToAll("OnApplicationPause", inPaused); }

		/// <summary>The app is closing: sends OnApplicationQuit to every script (as the device does), then HasQuit is true.</summary>
		public static void Quit()
		{
			SendToAll("OnApplicationQuit", null);
			HasQuit = true;
		}

		/// <summary>Sets the touches that Input.touches reports until set again.</summary>
		public static void SetTouches(params Touch[] inTouches) { Input.s_Touches = inTouches ?? new Touch[0]; }

		/// <summary>Presses or releases a key: GetKeyDown/GetKeyUp are true for the next frame, GetKey while held.</summary>
		public static void SetKey(KeyCode inKey, bool inPressed) { Input.SetKey(inKey, inPressed); }

		/// <summary>Sets an input axis (GetAxis and GetAxisRaw both read it) until set again.</summary>
		public static void SetAxis(string inAxisName, float inValue) { Input.s_Axes[inAxisName] = inValue; }

		/// <summary>Sets the names that Input.GetJoystickNames returns.</summary>
		public static void SetJoystickNames(params string[] inNames) { Input.s_JoystickNames = inNames ?? new string[0]; }
		#endregion

		private static void SendToAll(string inName, object inValue)
		{
			foreach (MonoBehaviour behaviour in LiveBehaviours())
				if (!behaviour.m_Destroyed)
					Invoke(behaviour, inName, inValue);
		}

		#region Registry
		internal static void Register(GameObject inObject) { s_Objects.Add(inObject); }

		/// <summary>Live scene objects, in creation order (a copy: safe to change the scene while walking it).</summary>
		internal static List<GameObject> SceneObjects() { return s_Objects.FindAll(o => !o.m_Destroyed); }

		internal static List<Object> FindObjects(Type inType)
		{
			List<Object> result = new List<Object>();
			foreach (GameObject gameObject in SceneObjects())
			{
				if (!gameObject.activeInHierarchy)
					continue;
				if (inType.IsInstanceOfType(gameObject))
					result.Add(gameObject);
				foreach (Component component in gameObject.m_Components)
					if (!component.m_Destroyed && inType.IsInstanceOfType(component))
						result.Add(component);
			}
			return result;
		}
		#endregion

		#region Components and activation
		/// <summary>Adds a component to an object: Awake/OnEnable at once if the object is active.</summary>
		internal static Component Attach(GameObject inObject, Component inComponent)
		{
			inComponent.m_GameObject = inObject;
			inObject.m_Components.Add(inComponent);
			if (!inObject.m_IsAsset && inObject.activeInHierarchy)
				Wake(inComponent);
			return inComponent;
		}

		private static void Wake(Component inComponent)
		{
			if (!inComponent.m_Awoken)
			{
				inComponent.m_Awoken = true;
				if (inComponent is MonoBehaviour)
					Invoke(inComponent, "Awake");
				else
					inComponent.Awaken();
			}
			if (inComponent is Behaviour behaviour && behaviour.m_Enabled && !inComponent.m_Destroyed && inComponent.m_GameObject.activeInHierarchy)
				Invoke(inComponent, "OnEnable");
		}

		/// <summary>The object has just become active in the hierarchy: Awake/OnEnable below it.</summary>
		internal static void Activate(GameObject inObject)
		{
			foreach (Component component in ActiveComponentsBelow(inObject))
				if (!component.m_Destroyed && component.m_GameObject.activeInHierarchy)
					Wake(component);
		}

		/// <summary>The object has just stopped being active in the hierarchy: OnDisable below it, coroutines stopped.</summary>
		internal static void Deactivate(GameObject inObject)
		{
			foreach (Component component in ActiveComponentsBelow(inObject))
			{
				if (component is Behaviour behaviour && behaviour.m_Enabled && behaviour.m_Awoken)
					Invoke(component, "OnDisable");
				if (component is MonoBehaviour mono)
					StopCoroutines(mono);
			}
		}

		/// <summary>Components of the object and of the children whose own flags are on.</summary>
		private static List<Component> ActiveComponentsBelow(GameObject inObject)
		{
			List<Component> result = new List<Component>();
			CollectActiveSelf(inObject, true, result);
			return result;
		}

		private static void CollectActiveSelf(GameObject inObject, bool inIsRoot, List<Component> ioResult)
		{
			if (!inIsRoot && !inObject.m_ActiveSelf)
				return;
			ioResult.AddRange(inObject.m_Components);
			foreach (Transform child in inObject.transform.m_Children.ToArray())
				CollectActiveSelf(child.gameObject, false, ioResult);
		}
		#endregion

		#region Messages
		private static MethodInfo[] FindMethods(Type inType, string inName)
		{
			string key = inType.AssemblyQualifiedName + ":" + inName;
			if (s_MethodCache.TryGetValue(key, out MethodInfo[] methods))
				return methods;
			List<MethodInfo> found = new List<MethodInfo>();
			for (Type type = inType; type != null && type != typeof(object); type = type.BaseType)
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (method.Name == inName && !method.IsGenericMethodDefinition && method.GetParameters().Length <= 1
						&& !found.Exists(m => m.GetBaseDefinition() == method.GetBaseDefinition()))
						found.Add(method);
			methods = found.ToArray();
			s_MethodCache[key] = methods;
			return methods;
		}

		/// <summary>Picks the method for a message with one optional value, as Unity does: one parameter taking the value, else none.</summary>
		private static MethodInfo PickMethod(Type inType, string inName, object inValue, out object[] outArgs)
		{
			MethodInfo noParameter = null;
			MethodInfo oneParameter = null;
			foreach (MethodInfo method in FindMethods(inType, inName))
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length == 0)
				{
					if (noParameter == null)
						noParameter = method;
					continue;
				}
				Type parameterType = parameters[0].ParameterType;
				if (oneParameter == null && (inValue == null ? !parameterType.IsValueType : parameterType.IsInstanceOfType(inValue)))
					oneParameter = method;
			}
			MethodInfo chosen = inValue != null ? oneParameter ?? noParameter : noParameter ?? oneParameter;
			outArgs = chosen != null && chosen == oneParameter ? new[] { inValue } : null;
			return chosen;
		}

		/// <summary>Calls the message on the component if it has it; a returned IEnumerator runs as a coroutine.</summary>
		internal static bool Invoke(Component inComponent, string inName) { return Invoke(inComponent, inName, null); }

		private static bool Invoke(Component inComponent, string inName, object inValue)
		{
			MethodInfo method = PickMethod(inComponent.GetType(), inName, inValue, out object[] args);
			if (method == null)
				return false;
			object result = Call(inComponent, method, args);
			if (result is IEnumerator routine && inComponent is MonoBehaviour mono)
				StartCoroutine(mono, routine);
			return true;
		}

		private static object Call(Component inComponent, MethodInfo inMethod, object[] inArgs)
		{
			try
			{
				return inMethod.Invoke(inComponent, inArgs);
			}
			catch (TargetInvocationException e)
			{
				LogException(e.InnerException ?? e);
				return null;
			}
		}

		private static void LogException(Exception inException)
		{
			Debug.LogError(inException.GetType().Name + ": " + inException.Message + "\n" + inException.StackTrace);
		}

		/// <summary>SendMessage: the method on every MonoBehaviour of an active object (disabled ones too, as Unity does).</summary>
		internal static bool SendMessage(GameObject inObject, string inName, object inValue, bool inReportMissing, SendMessageOptions inOptions)
		{
			bool received = false;
			if (inObject.activeInHierarchy)
				foreach (Component component in inObject.m_Components.ToArray())
					if (component is MonoBehaviour && !component.m_Destroyed)
						received |= Invoke(component, inName, inValue);
			if (!received && inReportMissing && inOptions == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + inName + " has no receiver!");
			return received;
		}

		/// <summary>Sends a per-frame message to every enabled, started MonoBehaviour on an active object.</summary>
		private static void CallOnAll(string inName)
		{
			foreach (MonoBehaviour behaviour in LiveBehaviours())
				if (behaviour.m_Started && IsRunning(behaviour))
					Invoke(behaviour, inName);
		}

		private static void TickEngineComponents()
		{
			foreach (GameObject gameObject in SceneObjects())
				if (gameObject.activeInHierarchy)
					foreach (Component component in gameObject.m_Components.ToArray())
						if (!component.m_Destroyed && !(component is MonoBehaviour))
							component.Tick();
		}

		private static bool IsRunning(Behaviour inBehaviour)
		{
			return !inBehaviour.m_Destroyed && inBehaviour.m_Enabled && inBehaviour.m_GameObject.activeInHierarchy;
		}

		private static List<MonoBehaviour> LiveBehaviours()
		{
			List<MonoBehaviour> result = new List<MonoBehaviour>();
			foreach (GameObject gameObject in SceneObjects())
				if (gameObject.activeInHierarchy)
					foreach (Component component in gameObject.m_Components)
						if (component is MonoBehaviour mono && !mono.m_Destroyed)
							result.Add(mono);
			return result;
		}

		/// <summary>Start for every awake, enabled behaviour that has not started (repeated for the ones that Start creates).</summary>
		private static void RunStarts()
		{
			bool any = true;
			while (any)
			{
				any = false;
				foreach (MonoBehaviour behaviour in LiveBehaviours())
					if (!behaviour.m_Started && behaviour.m_Awoken && IsRunning(behaviour))
					{
						behaviour.m_Started = true;
						any = true;
						Invoke(behaviour, "Start");
					}
			}
		}
		#endregion

		#region Coroutines
		internal static Coroutine StartCoroutine(MonoBehaviour inOwner, IEnumerator inRoutine)
		{
			Coroutine coroutine = new Coroutine();
			coroutine.m_Owner = inOwner;
			coroutine.m_Stack.Push(inRoutine);
			if (inRoutine == null || inOwner.m_Destroyed || !inOwner.m_GameObject.activeInHierarchy)
			{
				if (inRoutine != null)
					Debug.LogError("Coroutine couldn't be started because the game object '" + inOwner.name + "' is inactive!");
				coroutine.m_Done = true;
				return coroutine;
			}
			s_Coroutines.Add(coroutine);
			Advance(coroutine);
			return coroutine;
		}

		/// <summary>Ends every coroutine of the owner.</summary>
		internal static void StopCoroutines(MonoBehaviour inOwner)
		{
			foreach (Coroutine coroutine in s_Coroutines.ToArray())
				if (coroutine.m_Owner == (object)inOwner)
					Finish(coroutine);
		}

		/// <summary>Ends a coroutine; the coroutines that waited for it go on at once.</summary>
		private static void Finish(Coroutine inCoroutine)
		{
			if (inCoroutine.m_Done)
				return;
			inCoroutine.m_Done = true;
			s_Coroutines.Remove(inCoroutine);
			foreach (Coroutine waiting in s_Coroutines.ToArray())
				if (waiting.m_Wait == inCoroutine && !waiting.m_Done && IsAlive(waiting))
					Advance(waiting);
		}

		private static bool IsAlive(Coroutine inCoroutine)
		{
			return !inCoroutine.m_Owner.m_Destroyed && inCoroutine.m_Owner.m_GameObject.activeInHierarchy;
		}

		/// <summary>Runs the coroutine up to its next wait (nested IEnumerators run inside it).</summary>
		private static void Advance(Coroutine inCoroutine)
		{
			while (inCoroutine.m_Stack.Count > 0 && !inCoroutine.m_Done)
			{
				IEnumerator top = inCoroutine.m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					LogException(e);
					Finish(inCoroutine);
					return;
				}
				if (inCoroutine.m_Done)
					return;
				if (!moved)
				{
					inCoroutine.m_Stack.Pop();
					continue;
				}
				object yielded = top.Current;
				if (yielded is IEnumerator nested)
				{
					inCoroutine.m_Stack.Push(nested);
					continue;
				}
				inCoroutine.m_Wait = yielded;
				inCoroutine.m_ResumeFrame = Time.frameCount + 1;
				if (yielded is WaitForSeconds wait)
					inCoroutine.m_WaitUntil = s_Time + wait.m_Seconds;
				if (yielded is WaitForFixedUpdate && s_InFixedStep)
					inCoroutine.m_ResumeFrame = Time.frameCount;
				return;
			}
			Finish(inCoroutine);
		}

		private static bool IsDueAfterUpdate(Coroutine inCoroutine)
		{
			object wait = inCoroutine.m_Wait;
			if (wait is WaitForFixedUpdate)
				return false;
			if (wait is WaitForSeconds)
				return s_Time + TimeTolerance >= inCoroutine.m_WaitUntil && Time.frameCount >= inCoroutine.m_ResumeFrame;
			if (wait is Coroutine other)
				return other.m_Done;
			if (wait is AsyncOperation operation)
				return operation.isDone;
			if (wait is WWW www)
				return www.isDone;
			return Time.frameCount >= inCoroutine.m_ResumeFrame;
		}

		private static void RunCoroutines(Predicate<Coroutine> inIsDue)
		{
			foreach (Coroutine coroutine in s_Coroutines.ToArray())
			{
				if (coroutine.m_Done)
					continue;
				if (!IsAlive(coroutine))
				{
					Finish(coroutine);
					continue;
				}
				if (inIsDue(coroutine))
					Advance(coroutine);
			}
		}
		#endregion

		#region Destroy
		internal static void ScheduleDestroy(Object inObject, float inDelay)
		{
			s_Destroys.Add(new KeyValuePair<Object, double>(inObject, s_Time + inDelay));
		}

		private static void RunDestroys()
		{
			foreach (KeyValuePair<Object, double> entry in s_Destroys.ToArray())
			{
				if (s_Time + TimeTolerance < entry.Value)
					continue;
				s_Destroys.Remove(entry);
				if (!Object.IsNull(entry.Key))
					DestroyNow(entry.Key);
			}
		}

		/// <summary>Destroys at once: OnDisable and OnDestroy below it, then it is gone (== null).</summary>
		internal static void DestroyNow(Object inObject)
		{
			if (inObject is GameObject gameObject)
			{
				List<Component> components = new List<Component>();
				foreach (Transform t in gameObject.transform.SelfAndDescendants())
					components.AddRange(t.gameObject.m_Components);
				if (gameObject.activeInHierarchy)
					foreach (Component component in ActiveComponentsBelow(gameObject))
						if (component is Behaviour behaviour && behaviour.m_Enabled && behaviour.m_Awoken)
							Invoke(component, "OnDisable");
				foreach (Component component in components)
					if (component.m_Awoken)
						Invoke(component, "OnDestroy");
				foreach (Component component in components)
					Forget(component);
				foreach (Transform t in gameObject.transform.SelfAndDescendants())
					t.gameObject.m_Destroyed = true;
				Transform parent = gameObject.transform.m_Parent;
				if (parent != null)
					parent.m_Children.Remove(gameObject.transform);
				s_Objects.RemoveAll(o => o.m_Destroyed);
			}
			else if (inObject is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			}
			else if (inObject is Component component)
			{
				if (component is Behaviour behaviour && behaviour.m_Enabled && behaviour.m_Awoken && component.m_GameObject.activeInHierarchy)
					Invoke(component, "OnDisable");
				if (component.m_Awoken)
					Invoke(component, "OnDestroy");
				Forget(component);
				component.m_GameObject.m_Components.Remove(component);
			}
			else
			{
				inObject.m_Destroyed = true;
			}
		}

		private static void Forget(Component inComponent)
		{
			inComponent.m_Destroyed = true;
			if (inComponent is MonoBehaviour mono)
			{
				StopCoroutines(mono);
			}
		}
		#endregion

		#region Instantiate
		/// <summary>
		/// Copies an object. A game object (or a component's game object) is copied with its children and
		/// components; every field of the components is copied (readonly ones keep what the new component's
		/// constructor made), references into the copied tree remapped to the copy; arrays and lists are
		/// copied too, their elements remapped. Other objects (materials, clips ...) are shallow copies.
		/// </summary>
		internal static Object Clone(Object inOriginal, Vector3? inPosition, Quaternion? inRotation)
		{
			if (Object.IsNull(inOriginal))
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject sourceRoot = inOriginal as GameObject ?? (inOriginal as Component)?.m_GameObject;
			if (sourceRoot == null)
				return inOriginal.ShallowCopy();

			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject cloneRoot = CloneTree(sourceRoot, null, map, pairs);
			cloneRoot.name = sourceRoot.name + "(Clone)";
			foreach (KeyValuePair<Component, Component> pair in pairs)
				CopyFields(pair.Key, pair.Value, map);

			cloneRoot.transform.localPosition = inPosition ?? sourceRoot.transform.position;
			cloneRoot.transform.localRotation = inRotation ?? sourceRoot.transform.rotation;
			cloneRoot.transform.localScale = sourceRoot.transform.localScale;
			cloneRoot.m_ActiveSelf = sourceRoot.m_ActiveSelf;
			if (cloneRoot.activeInHierarchy)
				Activate(cloneRoot);
			return (Object)map[inOriginal];
		}

		private static GameObject CloneTree(GameObject inSource, Transform inParent, Dictionary<object, object> ioMap, List<KeyValuePair<Component, Component>> ioPairs)
		{
			GameObject clone = new GameObject(inSource.name, false);
			clone.m_ActiveSelf = inParent != null && inSource.m_ActiveSelf;
			clone.tag = inSource.tag;
			clone.layer = inSource.layer;
			ioMap[inSource] = clone;
			ioMap[inSource.transform] = clone.transform;
			if (inParent != null)
			{
				clone.transform.m_Parent = inParent;
				inParent.m_Children.Add(clone.transform);
				clone.transform.localPosition = inSource.transform.localPosition;
				clone.transform.localRotation = inSource.transform.localRotation;
				clone.transform.localScale = inSource.transform.localScale;
			}
			foreach (Component component in inSource.m_Components)
			{
				if (component is Transform || component.m_Destroyed)
					continue;
				Component copy = (Component)Activator.CreateInstance(component.GetType(), true);
				copy.m_GameObject = clone;
				clone.m_Components.Add(copy);
				ioMap[component] = copy;
				ioPairs.Add(new KeyValuePair<Component, Component>(component, copy));
			}
			foreach (Transform child in inSource.transform.m_Children)
				CloneTree(child.gameObject, clone.transform, ioMap, ioPairs);
			return clone;
		}

		private static void CopyFields(Component inSource, Component inTarget, Dictionary<object, object> inMap)
		{
			if (inSource is Behaviour sourceBehaviour)
				((Behaviour)inTarget).m_Enabled = sourceBehaviour.m_Enabled;
			for (Type type = inSource.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!field.IsInitOnly)
						field.SetValue(inTarget, Remap(field.GetValue(inSource), inMap));
		}

		private static object Remap(object inValue, Dictionary<object, object> inMap)
		{
			if (inValue == null)
				return null;
			if (inMap.TryGetValue(inValue, out object mapped))
				return mapped;
			if (inValue is Array array)
			{
				Array copy = (Array)array.Clone();
				if (!array.GetType().GetElementType().IsValueType)
					for (int i = 0; i < copy.Length; i++)
						copy.SetValue(Remap(copy.GetValue(i), inMap), i);
				return copy;
			}
			if (inValue is IList list && inValue.GetType().IsGenericType && inValue.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(inValue.GetType());
				foreach (object item in list)
					copy.Add(Remap(item, inMap));
				return copy;
			}
			return inValue;
		}
		#endregion

		#region Levels
		/// <summary>Builds the registered scene of a level at once (LoadLevel / LoadLevelAdditive).</summary>
		internal static void BuildScene(string inLevelName)
		{
			if (inLevelName != null && s_Scenes.TryGetValue(inLevelName, out Action builder))
				builder();
		}

		/// <summary>Queues an asynchronous additive load: the scene is built at the start of the next frame.</summary>
		internal static void QueueLoad(string inLevelName, AsyncOperation inOperation)
		{
			s_PendingLoads.Add(new KeyValuePair<string, AsyncOperation>(inLevelName, inOperation));
		}

		private static void RunPendingLoads()
		{
			foreach (KeyValuePair<string, AsyncOperation> load in s_PendingLoads.ToArray())
			{
				s_PendingLoads.Remove(load);
				BuildScene(load.Key);
				load.Value.Complete();
			}
		}
		#endregion
	}
}
