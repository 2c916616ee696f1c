// Stand-in for the Unity engine (UnityEngine 4.x API): EngineHost is not a Unity type. It is the entry of the
// stand-in for the program that plays the Unity player's role (stubs/Host) and for the tests: it sets the
// folders, says what each scene name and resource path holds, loads scenes and runs frames, and it keeps the live
// objects.
//
// Time: the game clock is deterministic. Each Frame() advances Time.time (and Time.deltaTime) by FrameTime game
// seconds, scaled by Time.timeScale, whatever the real time taken; WaitForSeconds and Invoke count on that clock.
// Time.realtimeSinceStartup is the real clock. So that real sockets and threads get time to answer, RunUntil
// sleeps FrameSleepMilliseconds of real time after each frame that did not end its wait; RunFrames never sleeps.
//
// A frame: pending level loads, clock, Start of components that have not started, Update, coroutines, Invokes,
// LateUpdate, then the destroys asked for during the frame, level loads asked for during the frame, and a quit
// asked for during the frame (OnApplicationQuit). An exception thrown by one callback is logged with
// Debug.LogException and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class EngineHost
	{
		sealed class InvokeEntry
		{
			public MonoBehaviour Target;
			public string Method;
			public float At;
			public float Rate;
		}

		sealed class PendingLevel
		{
			public string Name;
			public AsyncOperation Operation;
			public bool IsFirst;
		}

		static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> s_PendingDestroys = new List<KeyValuePair<Object, float>>();
		static readonly List<PendingLevel> s_PendingLevels = new List<PendingLevel>();
		static readonly List<string> s_SceneOrder = new List<string>();
		static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		static readonly Dictionary<string, Object> s_Resources = new Dictionary<string, Object>();
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_MethodCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		static readonly HashSet<GameObject> s_BeingDestroyed = new HashSet<GameObject>();
		static bool s_InFrame;
		static bool s_QuitPending;
		static bool s_MakingAsset;

		// Host configuration (kept by Reset) -------------------------------------------------

		/// <summary>Application.dataPath: the folder of the player's data (AssetBundle/Table/... are read below it).</summary>
		public static string DataPath { get; set; }

		/// <summary>Application.persistentDataPath: a writable folder kept between runs.</summary>
		public static string PersistentDataPath { get; set; }

		/// <summary>Game seconds one frame adds to the clock (before Time.timeScale).</summary>
		public const float FrameTime = 1f / 30f;

		/// <summary>Real milliseconds RunUntil waits after each frame that did not end its wait.</summary>
		const int FrameSleepMilliseconds = 5;

		/// <summary>Says what a scene holds: loading the scene runs create, which makes its objects.</summary>
		public static void RegisterScene(string name, Action create)
		{
			if (!s_Scenes.ContainsKey(name))
				s_SceneOrder.Add(name);
			s_Scenes[name] = create;
		}

		/// <summary>Says what Resources.Load finds at a path: the asset create makes, a prefab kept out of the scene
		/// (its scripts wake only in the copies Instantiate makes).</summary>
		public static void RegisterResource(string path, Func<Object> create)
		{
			s_MakingAsset = true;
			try
			{
				s_Resources[path] = create();
			}
			finally
			{
				s_MakingAsset = false;
			}
		}

		internal static Object LoadResource(string path, Type type)
		{
			Object asset;
			return s_Resources.TryGetValue(path, out asset) && type.IsInstanceOfType(asset) ? asset : null;
		}

		// Engine state (cleared by Reset) ----------------------------------------------------

		public static string LoadedLevelName { get; private set; } = "";

		static int s_LoadedLevel = -1;

		/// <summary>True once Application.Quit has taken effect (OnApplicationQuit sent).</summary>
		public static bool QuitRequested { get; private set; }

		/// <summary>Loads a scene now, outside any frame: the player's start (no OnLevelWasLoaded, as in Unity).</summary>
		public static void LoadFirstScene(string name)
		{
			QueueLevel(name);
			foreach (PendingLevel level in s_PendingLevels)
				level.IsFirst = true;
			ProcessPendingLevels();
		}

		/// <summary>Runs one frame.</summary>
		public static void Frame()
		{
			if (s_InFrame)
				throw new InvalidOperationException("EngineHost.Frame is already running.");
			s_InFrame = true;
			try
			{
				ProcessPendingLevels();
				Time.Advance(FrameTime);
				List<MonoBehaviour> behaviours = s_Behaviours.ToList();
				foreach (MonoBehaviour mb in behaviours)
				{
					if (mb && mb.m_Awoken && !mb.m_Started && mb.isActiveAndEnabled)
					{
						mb.m_Started = true;
						Call(mb, "Start", null);
					}
				}
				foreach (MonoBehaviour mb in behaviours)
				{
					if (mb && mb.m_Started && mb.isActiveAndEnabled)
						Call(mb, "Update", null);
				}
				RunCoroutines();
				RunInvokes();
				foreach (MonoBehaviour mb in behaviours)
				{
					if (mb && mb.m_Started && mb.isActiveAndEnabled)
						Call(mb, "LateUpdate", null);
				}
				ProcessDestroys();
				ProcessPendingLevels();
				if (s_QuitPending && !QuitRequested)
				{
					QuitRequested = true;
					SendToAll("OnApplicationQuit", null);
				}
			}
			finally
			{
				s_InFrame = false;
			}
		}

		/// <summary>Runs n frames, fewer if the application quits; returns how many ran.</summary>
		public static int RunFrames(int n)
		{
			int ran = 0;
			for (; ran < n && !QuitRequested; ran++)
				Frame();
			return ran;
		}

		/// <summary>Runs frames until done() holds, the application quits or maxFrames have run; returns done().</summary>
		public static bool RunUntil(Func<bool> done, int maxFrames)
		{
			for (int i = 0; i < maxFrames && !QuitRequested; i++)
			{
				if (done())
					return true;
				Frame();
				if (!done())
					Thread.Sleep(FrameSleepMilliseconds);
			}
			return done();
		}

		/// <summary>Destroys every object and clears the engine's state (clock, coroutines, Invokes, pending loads,
		/// loaded level, quit). The host configuration (folders, scenes, resources) stays.</summary>
		public static void Reset()
		{
			foreach (GameObject go in s_GameObjects.ToList())
			{
				if (go && go.transform.parent == null)
					DestroyNow(go);
			}
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_PendingDestroys.Clear();
			s_PendingLevels.Clear();
			s_BeingDestroyed.Clear();
			s_InFrame = false;
			s_QuitPending = false;
			QuitRequested = false;
			LoadedLevelName = "";
			s_LoadedLevel = -1;
			Time.Reset();
		}

		// Objects ----------------------------------------------------------------------------

		internal static void Register(GameObject go)
		{
			if (!s_MakingAsset)
				s_GameObjects.Add(go);
		}

		internal static IEnumerable<GameObject> LiveGameObjects()
		{
			return s_GameObjects.Where(go => go).ToList();
		}

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			foreach (GameObject go in LiveGameObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				if (type.IsInstanceOfType(go))
					yield return go;
				foreach (Component c in go.m_Components.ToList())
				{
					if (type.IsInstanceOfType(c) && c)
						yield return c;
				}
			}
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
				throw new ArgumentException("AddComponent asking for invalid type " + type.Name);
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (go.GetComponent(required.m_Type0) == null)
					AddComponent(go, required.m_Type0);
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !s_MakingAsset)
			{
				s_Behaviours.Add(mb);
				if (go.activeInHierarchy)
					Activate(mb);
			}
			return c;
		}

		static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, "Awake", null);
			}
			if (mb && mb.m_Enabled && mb.gameObject.activeInHierarchy)
				Call(mb, "OnEnable", null);
		}

		static void Deactivate(MonoBehaviour mb)
		{
			StopCoroutines(mb, c => true);
			if (mb.m_Enabled && mb.m_Awoken)
				Call(mb, "OnDisable", null);
		}

		/// <summary>Runs change (an active state or parent change) and then Awake / OnEnable / OnDisable for each
		/// script below go whose active-in-hierarchy state it changed.</summary>
		internal static void ChangeActivation(GameObject go, Action change)
		{
			var before = go.transform.SelfAndDescendants()
				.SelectMany(t => t.gameObject.m_Components.OfType<MonoBehaviour>())
				.Select(mb => new KeyValuePair<MonoBehaviour, bool>(mb, mb.gameObject.activeInHierarchy))
				.ToList();
			change();
			foreach (var entry in before)
			{
				MonoBehaviour mb = entry.Key;
				if (!mb)
					continue;
				bool now = mb.gameObject.activeInHierarchy;
				if (now && !entry.Value)
					Activate(mb);
				else if (!now && entry.Value)
					Deactivate(mb);
			}
		}

		internal static void EnabledChanged(Behaviour behaviour)
		{
			MonoBehaviour mb = behaviour as MonoBehaviour;
			if (mb == null || !mb.m_Awoken || !mb.gameObject.activeInHierarchy)
				return;
			Call(mb, mb.m_Enabled ? "OnEnable" : "OnDisable", null);
		}

		internal static void QueueDestroy(Object obj, float t)
		{
			s_PendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void ProcessDestroys()
		{
			var due = s_PendingDestroys.Where(d => d.Value <= Time.time).ToList();
			s_PendingDestroys.RemoveAll(d => d.Value <= Time.time);
			foreach (var d in due)
				DestroyNow(d.Key);
		}

		internal static void DestroyNow(Object obj)
		{
			if (!obj)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				DestroyGameObject(go);
				return;
			}
			if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted; destroy the GameObject instead.");
				return;
			}
			Component component = obj as Component;
			if (component != null)
			{
				List<Component> list = component.gameObject.m_Components;
				DisableAndDestroy(component, true);
				list.Remove(component);
				return;
			}
			obj.m_Destroyed = true;
		}

		static void DestroyGameObject(GameObject go)
		{
			if (!s_BeingDestroyed.Add(go))
				return;
			try
			{
				List<Transform> subtree = go.transform.SelfAndDescendants().ToList();
				foreach (Transform t in subtree)
				{
					foreach (MonoBehaviour mb in t.gameObject.m_Components.OfType<MonoBehaviour>().ToList())
					{
						if (mb && mb.m_Awoken && mb.m_Enabled && t.gameObject.activeInHierarchy)
							Call(mb, "OnDisable", null);
					}
				}
				foreach (Transform t in subtree)
				{
					foreach (Component c in t.gameObject.m_Components.ToList())
						DisableAndDestroy(c, false);
				}
				Transform parent = go.transform.parent;
				if (parent != null)
					parent.m_Children.Remove(go.transform);
				foreach (Transform t in subtree)
				{
					t.gameObject.m_Destroyed = true;
					s_GameObjects.Remove(t.gameObject);
				}
			}
			finally
			{
				s_BeingDestroyed.Remove(go);
			}
		}

		// OnDestroy for a script (after OnDisable when disable is set), then the component is dead.
		static void DisableAndDestroy(Component c, bool disable)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !mb.m_Destroyed)
			{
				if (disable && mb.m_Awoken && mb.m_Enabled && mb.gameObject.activeInHierarchy)
					Call(mb, "OnDisable", null);
				if (mb.m_Awoken)
					Call(mb, "OnDestroy", null);
				StopCoroutines(mb, co => true);
				s_Invokes.RemoveAll(e => e.Target == mb);
				s_Behaviours.Remove(mb);
			}
			c.m_Destroyed = true;
		}

		/// <summary>Instantiate: a copy of a GameObject with its children and components (fields that point into
		/// the copied hierarchy are pointed at the copies), awoken as a new object; other objects are copied plainly.</summary>
		internal static Object Clone(Object original)
		{
			Component component = original as Component;
			GameObject source = original as GameObject ?? (component != null ? component.gameObject : null);
			if (source == null)
			{
				Object copy = original.CloneObject();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject root = CloneGameObject(source, null, map);
			root.name = source.name + "(Clone)";
			root.transform.localPosition = source.transform.position;
			root.transform.localRotation = source.transform.rotation;
			foreach (Object o in map.Values)
			{
				if (o is MonoBehaviour)
					RemapFields(o, map);
			}
			var behaviours = map.Values.OfType<MonoBehaviour>().ToList();
			s_Behaviours.AddRange(behaviours);
			foreach (MonoBehaviour mb in behaviours)
			{
				if (mb && mb.gameObject.activeInHierarchy)
					Activate(mb);
			}
			return component != null ? map[component] : root;
		}

		static GameObject CloneGameObject(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source);
			map[source] = copy;
			foreach (Component c in source.m_Components)
			{
				if (!c)
					continue;
				Component cc = (Component)c.CloneObject();
				cc.m_GameObject = copy;
				MonoBehaviour mb = cc as MonoBehaviour;
				if (mb != null)
					mb.m_Awoken = mb.m_Started = false;
				Transform t = cc as Transform;
				if (t != null)
				{
					t.m_Children = new List<Transform>();
					t.m_Parent = parent;
					if (parent != null)
						parent.m_Children.Add(t);
					copy.SetTransform(t);
				}
				copy.m_Components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.m_Children.ToList())
				CloneGameObject(child.gameObject, copy.transform, map);
			return copy;
		}

		static void RemapFields(Object target, Dictionary<Object, Object> map)
		{
			for (Type type = target.GetType(); type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(target);
					Object o = value as Object;
					Object mapped;
					if (o != null && map.TryGetValue(o, out mapped))
						field.SetValue(target, mapped);
					Array array = value as Array;
					if (array != null && typeof(Object).IsAssignableFrom(field.FieldType.GetElementType()))
					{
						Array copy = (Array)array.Clone();
						for (int i = 0; i < copy.Length; i++)
						{
							Object element = copy.GetValue(i) as Object;
							if (element != null && map.TryGetValue(element, out mapped))
								copy.SetValue(mapped, i);
						}
						field.SetValue(target, copy);
					}
				}
			}
		}

		// Messages ---------------------------------------------------------------------------

		// The most derived method of that name with no or one parameter, whatever its visibility.
		static MethodInfo FindMethod(Type type, string name)
		{
			Dictionary<string, MethodInfo> methods;
			if (!s_MethodCache.TryGetValue(type, out methods))
				s_MethodCache[type] = methods = new Dictionary<string, MethodInfo>();
			MethodInfo found;
			if (methods.TryGetValue(name, out found))
				return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition);
			}
			methods[name] = found;
			return found;
		}

		/// <summary>Calls the message on the script if it has it; a returned IEnumerator runs as a coroutine.
		/// An exception is logged. Returns whether the script has the method.</summary>
		static bool Call(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo method = FindMethod(mb.GetType(), name);
			if (method == null)
				return false;
			object result;
			if (!TryInvoke(mb, method, arg, out result))
				return true;
			IEnumerator routine = result as IEnumerator;
			if (routine != null && mb)
				StartCoroutine(mb, routine, null);
			return true;
		}

		static bool TryInvoke(MonoBehaviour mb, MethodInfo method, object arg, out object result)
		{
			result = null;
			ParameterInfo[] parameters = method.GetParameters();
			object[] args = null;
			if (parameters.Length == 1)
			{
				Type type = parameters[0].ParameterType;
				args = new[] { arg ?? (type.IsValueType ? Activator.CreateInstance(type) : null) };
			}
			try
			{
				result = method.Invoke(mb, args);
				return true;
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return false;
		}

		internal static bool SendMessageTo(GameObject go, string name, object value)
		{
			bool received = false;
			foreach (MonoBehaviour mb in go.m_Components.OfType<MonoBehaviour>().ToList())
			{
				if (mb)
					received |= Call(mb, name, value);
			}
			return received;
		}

		static void SendToAll(string name, object arg)
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToList())
			{
				if (mb && mb.gameObject.activeInHierarchy)
					Call(mb, name, arg);
			}
		}

		// Coroutines -------------------------------------------------------------------------

		internal static IEnumerator CallForCoroutine(MonoBehaviour mb, string name, object value)
		{
			MethodInfo method = FindMethod(mb.GetType(), name);
			object result;
			if (method == null)
			{
				Debug.LogError("Coroutine '" + name + "' couldn't be started!");
				return null;
			}
			return TryInvoke(mb, method, value, out result) ? result as IEnumerator : null;
		}

		/// <summary>Runs the routine at once up to its first yield; EngineHost resumes it in later frames.</summary>
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string methodName)
		{
			if (routine == null)
				throw new NullReferenceException("routine is null");
			if (!mb.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { m_Owner = mb, m_Routine = routine, m_MethodName = methodName };
			s_Coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.m_LastStepFrame = Time.frameCount;
			bool more;
			try
			{
				more = co.m_Routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				Finish(co);
				// A coroutine waiting on this one goes on in the same frame.
				foreach (Coroutine parent in s_Coroutines.Where(c => c.m_Waiting == co).ToList())
					Step(parent);
				return;
			}
			object current = co.m_Routine.Current;
			WaitForSeconds wait = current as WaitForSeconds;
			if (wait != null)
				co.m_ResumeAt = Time.time + wait.m_Seconds;
			IEnumerator nested = current as IEnumerator;
			if (nested != null && co.m_Owner)
				current = StartCoroutine(co.m_Owner, nested, null);
			co.m_Waiting = current;
		}

		static void Finish(Coroutine co)
		{
			co.m_Finished = true;
			s_Coroutines.Remove(co);
		}

		static bool IsReady(Coroutine co)
		{
			object waiting = co.m_Waiting;
			if (waiting is WaitForSeconds)
				return Time.time >= co.m_ResumeAt;
			if (waiting is Coroutine)
				return ((Coroutine)waiting).m_Finished;
			if (waiting is AsyncOperation)
				return ((AsyncOperation)waiting).isDone;
			if (waiting is WWW)
				return ((WWW)waiting).isDone;
			return true;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in s_Coroutines.ToList())
			{
				if (co.m_Finished || co.m_LastStepFrame == Time.frameCount)
					continue;
				if (!co.m_Owner)
				{
					Finish(co);
					continue;
				}
				if (IsReady(co))
					Step(co);
			}
		}

		internal static void StopCoroutines(MonoBehaviour mb, Func<Coroutine, bool> which)
		{
			foreach (Coroutine co in s_Coroutines.Where(c => c.m_Owner == (object)mb && which(c)).ToList())
				Finish(co);
		}

		// Invoke -----------------------------------------------------------------------------

		internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate)
		{
			s_Invokes.Add(new InvokeEntry { Target = mb, Method = name, At = Time.time + time, Rate = rate });
		}

		internal static void CancelInvokes(MonoBehaviour mb, string name)
		{
			s_Invokes.RemoveAll(e => e.Target == (object)mb && e.Method == name);
		}

		internal static bool IsInvoking(MonoBehaviour mb, string name)
		{
			return s_Invokes.Any(e => e.Target == (object)mb && e.Method == name);
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToList())
			{
				if (!s_Invokes.Contains(e) || Time.time < e.At)
					continue;
				if (!e.Target)
				{
					s_Invokes.Remove(e);
					continue;
				}
				if (e.Rate < 0f)
					s_Invokes.Remove(e);
				else
					e.At += Mathf.Max(e.Rate, FrameTime);
				if (!Call(e.Target, e.Method, null))
					Debug.LogError("Trying to Invoke method: " + e.Target.GetType().Name + "." + e.Method + " couldn't be called.");
			}
		}

		// Levels and quit --------------------------------------------------------------------

		internal static AsyncOperation QueueLevel(string name)
		{
			AsyncOperation operation = new AsyncOperation();
			if (name == null || !s_Scenes.ContainsKey(name))
			{
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				operation.m_IsDone = true;
				return operation;
			}
			s_PendingLevels.Add(new PendingLevel { Name = name, Operation = operation });
			return operation;
		}

		// Loads the levels asked for so far; one asked for while a scene is made waits for the next time. A load
		// whose operation holds back activation (allowSceneActivation false) stays at progress 0.9 until let go.
		static void ProcessPendingLevels()
		{
			List<PendingLevel> levels = s_PendingLevels.ToList();
			foreach (PendingLevel level in levels)
			{
				if (!level.Operation.allowSceneActivation)
				{
					level.Operation.m_Progress = 0.9f;
					continue;
				}
				s_PendingLevels.Remove(level);
				foreach (GameObject go in LiveGameObjects())
				{
					if (go && go.transform.parent == null && !go.m_DontDestroyOnLoad)
						DestroyNow(go);
				}
				LoadedLevelName = level.Name;
				s_LoadedLevel = s_SceneOrder.IndexOf(level.Name);
				Time.s_LevelLoadTime = Time.time;
				try
				{
					s_Scenes[level.Name]();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
				level.Operation.m_IsDone = true;
				level.Operation.m_Progress = 1f;
				if (!level.IsFirst)
					SendToAll("OnLevelWasLoaded", s_LoadedLevel);
			}
		}

		internal static void RequestQuit()
		{
			s_QuitPending = true;
		}
	}
}
