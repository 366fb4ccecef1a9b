// Stand-in for the engine's player loop: creates objects, steps frames, runs the MonoBehaviour lifecycle (stubs/, not the engine's code).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    // The frame loop that the player and the tests drive. One frame (Step) runs, in order:
    // pending scene loads, FixedUpdate (as many fixed steps as the time allows), Start of the
    // behaviours enabled since the last frame, Update, animators, Invoke timers, coroutines, LateUpdate,
    // OnGUI, then the objects destroyed during the frame are removed.
    public static partial class EngineLoop
    {
        static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<ScriptableObject> s_ScriptableObjects = new List<ScriptableObject>();
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();
        /// <summary>
        /// Fixed at a third of a second here; the engine reads this cap from Time.maximumDeltaTime,
        /// which a game can change and whose default is also a third of a second.
        /// </summary>
        const float MaximumDeltaTime = 1f / 3f;
        static int s_HoldDepth;
        static readonly List<GameObject> s_Held = new List<GameObject>();
        static readonly HashSet<GameObject> s_HeldSet = new HashSet<GameObject>();
        static float s_FixedAccumulator;

        enum Phase { Fixed, Coroutines }

        class InvokeEntry
        {
            public MonoBehaviour behaviour;
            public string method;
            public float time;
        }

        // Builds the root objects of a scene being loaded; set by the player or a test.
        public static Action<Scene> SceneBuilder;

        public static bool QuitRequested { get; private set; }

        // ---- driving the loop ----

        public static void Step(float deltaTime)
        {
            float dt = Math.Min(deltaTime, MaximumDeltaTime);
            Time.frameCount++;
            Time.unscaledDeltaTime = deltaTime;
            Time.unscaledTime += deltaTime;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            SceneManager.ProcessPendingLoads();

            s_FixedAccumulator += Time.deltaTime;
            int fixedSteps = 0;
            // At most ten fixed steps run per frame here, and the time left over stays in the
            // accumulator for later frames. For example, with a fixed step of 0.02 s, a capped
            // frame of 1/3 s owes 16 steps: 10 run now and about 0.13 s carries over. The engine
            // has no such count and bounds the catch-up only through the maximum delta time.
            while (s_FixedAccumulator >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f && fixedSteps < 10)
            {
                s_FixedAccumulator -= Time.fixedDeltaTime;
                fixedSteps++;
                float frameDelta = Time.deltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                // Only FixedUpdate runs in a fixed step here; the engine also steps the physics
                // world and sends the collision and trigger messages within each fixed step.
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                    if (b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed) CallMessage(b, "FixedUpdate");
                Time.deltaTime = frameDelta;
                RunCoroutines(Phase.Fixed);
            }

            // Start runs after the fixed steps here, so a behaviour enabled since the last frame
            // gets its first FixedUpdate only in the next frame. The engine calls Start before
            // that behaviour's first FixedUpdate in the same frame.
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed)
                {
                    b.m_Started = true;
                    var routine = CallMessage(b, "Start") as IEnumerator;
                    if (routine != null) StartCoroutine(b, routine, "Start");
                }
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed) CallMessage(b, "Update");
            Animator.UpdateAll();

            RunInvokes();
            RunCoroutines(Phase.Coroutines);

            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed) CallMessage(b, "LateUpdate");
            // OnGUI runs once per frame here; the engine calls it at least twice a frame, once for
            // layout and once for repaint, and once more for each input event.
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed) CallMessage(b, "OnGUI");
            GUILayout.EndFrame();

            ProcessDestroys();
        }

        public static void RunFrames(int frames) { RunFrames(frames, 1f / 60f); }
        public static void RunFrames(int frames, float deltaTime)
        {
            for (int i = 0; i < frames && !QuitRequested; i++) Step(deltaTime);
        }

        // Runs frames of the given length for a span of game time.
        public static void RunFor(float seconds, float deltaTime = 1f / 60f)
        {
            float end = Time.unscaledTime + seconds - deltaTime * 0.5f;
            while (Time.unscaledTime < end && !QuitRequested) Step(deltaTime);
        }

        // Runs frames paced by the wall clock (each frame lasts the real time since the last one)
        // until the condition holds or the time is up. Returns whether the condition held.
        public static bool RunUntil(Func<bool> condition, float timeoutSeconds = 10f, int frameMilliseconds = 10)
        {
            var clock = Stopwatch.StartNew();
            double last = 0;
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > timeoutSeconds || QuitRequested) return false;
                Thread.Sleep(frameMilliseconds);
                double now = clock.Elapsed.TotalSeconds;
                Step((float)(now - last));
                last = now;
            }
            return true;
        }

        // Runs frames in real time until Application.Quit (the player's main loop).
        public static void RunUntilQuit(int targetFrameRate = 60)
        {
            var clock = Stopwatch.StartNew();
            double last = 0, frame = 1.0 / Math.Max(1, targetFrameRate);
            while (!QuitRequested)
            {
                double now = clock.Elapsed.TotalSeconds;
                if (now - last < frame) { Thread.Sleep(Math.Max(1, (int)((frame - (now - last)) * 1000))); continue; }
                Step((float)(now - last));
                last = now;
            }
        }

        // Destroys every object and scene and sets the clock back to zero (between tests).
        public static void Reset()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
                if (ReferenceEquals(go.m_Transform.m_Parent, null)) DestroyNow(go);
            foreach (ScriptableObject so in s_ScriptableObjects.ToArray()) DestroyNow(so);
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            s_ScriptableObjects.Clear();
            s_HoldDepth = 0;
            s_Held.Clear();
            s_HeldSet.Clear();
            s_FixedAccumulator = 0f;
            QuitRequested = false;
            Time.time = Time.deltaTime = Time.unscaledTime = Time.unscaledDeltaTime = 0f;
            Time.frameCount = 0;
            Time.timeScale = 1f;
            SceneManager.ResetScenes();
        }

        // Runs the build action with Awake/OnEnable held back until it returns, as a scene load
        // does: the objects it creates get their inspector values before their scripts wake.
        public static void BuildDeferred(Action build)
        {
            s_HoldDepth++;
            try { build(); }
            finally
            {
                s_HoldDepth--;
                if (s_HoldDepth == 0)
                {
                    GameObject[] held = s_Held.ToArray();
                    s_Held.Clear();
                    s_HeldSet.Clear();
                    foreach (GameObject go in held) RefreshHierarchy(go);
                }
            }
        }

        // A prefab: an object outside every scene whose scripts never run; Instantiate makes live copies.
        public static GameObject CreatePrefab(string name, params Type[] components)
        {
            var prefab = new GameObject(name, new Transform());
            prefab.m_IsPrefab = true;
            foreach (Type t in components) prefab.AddComponent(t);
            return prefab;
        }

        // The application going to the background (true) or coming back (false), as a device does.
        public static void SetPaused(bool paused)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed) CallMessage(b, "OnApplicationPause", paused);
        }

        internal static void Quit()
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed) CallMessage(b, "OnApplicationQuit");
            // Only OnApplicationQuit runs before the flag is set, and nothing is disabled or
            // destroyed here. The engine follows quitting with OnDisable and OnDestroy on the
            // objects still alive.
            QuitRequested = true;
        }

        // ---- registry ----

        internal static void Register(GameObject go)
        {
            go.m_SceneHandle = SceneManager.CreationSceneHandle;
            s_GameObjects.Add(go);
            Hold(go);
        }

        internal static IEnumerable<GameObject> AllGameObjects()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
                if (!go.m_Destroyed && !go.m_IsPrefab) yield return go;
        }

        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            if (typeof(GameObject).IsAssignableFrom(type))
            {
                foreach (GameObject go in AllGameObjects())
                    if (includeInactive || go.activeInHierarchy) yield return go;
                yield break;
            }
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                foreach (ScriptableObject so in s_ScriptableObjects.ToArray())
                    if (!so.m_Destroyed && type.IsInstanceOfType(so)) yield return so;
                yield break;
            }
            foreach (GameObject go in AllGameObjects())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components.ToArray())
                    if (!c.m_Destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }

        internal static int RootSiblingIndex(GameObject go)
        {
            int index = 0;
            foreach (GameObject other in s_GameObjects)
            {
                if (ReferenceEquals(other, go)) return index;
                if (ReferenceEquals(other.m_Transform.m_Parent, null) && other.m_SceneHandle == go.m_SceneHandle) index++;
            }
            return index;
        }

        internal static void MoveToScene(GameObject go, int sceneHandle, bool isPrefab)
        {
            go.m_SceneHandle = sceneHandle;
            go.m_IsPrefab = isPrefab;
            foreach (Transform child in go.m_Transform.m_Children) MoveToScene(child.m_GameObject, sceneHandle, isPrefab);
        }

        internal static void ScriptableObjectCreated(ScriptableObject so)
        {
            s_ScriptableObjects.Add(so);
            CallMessage(so, "Awake");
            CallMessage(so, "OnEnable");
        }

        // ---- lifecycle ----

        static bool IsLive(GameObject go) { return !go.m_Destroyed && !go.m_IsPrefab && go.activeInHierarchy; }

        internal static void ComponentAdded(Component c)
        {
            var b = c as MonoBehaviour;
            if (b != null && !Hold(b.m_GameObject)) Refresh(b);
        }

        internal static void RefreshEnabled(MonoBehaviour b)
        {
            if (!Hold(b.m_GameObject)) Refresh(b);
        }

        // While a build holds the lifecycle back, notes the object to bring up to date afterwards.
        static bool Hold(GameObject go)
        {
            if (s_HoldDepth == 0) return false;
            if (s_HeldSet.Add(go)) s_Held.Add(go);
            return true;
        }

        // After SetActive or a parent change: wake, enable or disable what the change reaches.
        internal static void RefreshHierarchy(GameObject go)
        {
            if (Hold(go)) return;
            RefreshObject(go);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                if (!child.m_Destroyed) RefreshHierarchy(child.m_GameObject);
        }

        static void RefreshObject(GameObject go)
        {
            if (go.m_Destroyed) return;
            bool live = IsLive(go);
            foreach (Component c in go.m_Components.ToArray())
            {
                var b = c as MonoBehaviour;
                if (b != null) Refresh(b);
            }
            if (!live)
                foreach (Component c in go.m_Components.ToArray())
                    if (c is MonoBehaviour) StopCoroutines((MonoBehaviour)c, co => true);
        }

        // Brings one behaviour to the state its object asks for: Awake once the object is
        // active, then OnEnable / OnDisable as the behaviour and its object turn on and off.
        static void Refresh(MonoBehaviour b)
        {
            if (b.m_Destroyed || ReferenceEquals(b.m_GameObject, null)) return;
            bool live = IsLive(b.m_GameObject);
            if (!b.m_Awakened)
            {
                if (!live) return;
                b.m_Awakened = true;
                s_Behaviours.Add(b);
                CallMessage(b, "Awake");
                if (b.m_Destroyed) return;
                live = IsLive(b.m_GameObject);
            }
            bool shouldBeEnabled = live && b.enabled;
            if (shouldBeEnabled && !b.m_OnEnableCalled)
            {
                b.m_OnEnableCalled = true;
                CallMessage(b, "OnEnable");
            }
            else if (!shouldBeEnabled && b.m_OnEnableCalled)
            {
                b.m_OnEnableCalled = false;
                CallMessage(b, "OnDisable");
            }
        }

        // ---- destroying ----

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
        }

        static void ProcessDestroys()
        {
            var due = new List<Object>();
            for (int i = s_Destroys.Count - 1; i >= 0; i--)
                if (s_Destroys[i].Value <= Time.time) { due.Add(s_Destroys[i].Key); s_Destroys.RemoveAt(i); }
            due.Reverse();
            foreach (Object obj in due)
                if (!obj.m_Destroyed) DestroyNow(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            var go = obj as GameObject;
            var component = obj as Component;
            if (go != null)
            {
                DisableTree(go);
                DestroyTree(go);
                Transform parent = go.m_Transform.m_Parent;
                if (!ReferenceEquals(parent, null)) parent.m_Children.Remove(go.m_Transform);
            }
            else if (component is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            }
            else if (component != null)
            {
                DestroyComponent(component);
                if (!ReferenceEquals(component.m_GameObject, null)) component.m_GameObject.m_Components.Remove(component);
            }
            else
            {
                var so = obj as ScriptableObject;
                if (so != null)
                {
                    CallMessage(so, "OnDisable");
                    CallMessage(so, "OnDestroy");
                    s_ScriptableObjects.Remove(so);
                }
                obj.m_Destroyed = true;
            }
        }

        static void DisableTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                var b = c as MonoBehaviour;
                if (b != null && b.m_OnEnableCalled && !b.m_Destroyed)
                {
                    b.m_OnEnableCalled = false;
                    CallMessage(b, "OnDisable");
                }
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) DisableTree(child.m_GameObject);
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
            go.m_Destroyed = true;
            s_GameObjects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            var b = c as MonoBehaviour;
            if (b != null)
            {
                if (b.m_OnEnableCalled)
                {
                    b.m_OnEnableCalled = false;
                    CallMessage(b, "OnDisable");
                }
                StopCoroutines(b, co => true);
                CancelInvokes(b);
                if (b.m_Awakened) CallMessage(b, "OnDestroy");
                s_Behaviours.Remove(b);
            }
            c.m_Destroyed = true;
        }

        // ---- messages ----

        internal static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            MethodInfo found;
            if (s_Methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= argCount && (found == null || m.GetParameters().Length > found.GetParameters().Length))
                        found = m;
            s_Methods[key] = found;
            return found;
        }

        // Calls a message method (public or private) by name; exceptions are logged, as the engine does.
        public static object CallMessage(Object target, string name) { return Call(target, name, null, false); }
        public static object CallMessage(Object target, string name, object argument) { return Call(target, name, argument, true); }

        internal static object CallMethod(MonoBehaviour target, string name, object argument, bool hasArgument)
        {
            return Call(target, name, argument, hasArgument);
        }

        internal static bool SendMessage(MonoBehaviour target, string name, object argument)
        {
            MethodInfo m = FindMethod(target.GetType(), name, 1);
            if (m == null) return false;
            Invoke(target, m, argument, true);
            return true;
        }

        static object Call(Object target, string name, object argument, bool hasArgument)
        {
            MethodInfo m = FindMethod(target.GetType(), name, hasArgument ? 1 : 0);
            return m == null ? null : Invoke(target, m, argument, hasArgument);
        }

        static object Invoke(Object target, MethodInfo m, object argument, bool hasArgument)
        {
            object[] args = m.GetParameters().Length == 0 ? null : new[] { argument };
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
            catch (ArgumentException e)
            {
                Debug.LogError("Failed to call function " + m.Name + " of class " + target.GetType().Name + ": " + e.Message);
                return null;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (owner.m_Destroyed || ReferenceEquals(owner.m_GameObject, null) || !IsLive(owner.m_GameObject))
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (ReferenceEquals(co.m_Owner, owner) && !co.m_Done && match(co)) Finish(co);
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            co.m_Stack.Clear();
            s_Coroutines.Remove(co);
        }

        // Runs the coroutine until it yields something to wait for, or ends.
        static void Advance(Coroutine co)
        {
            while (!co.m_Done)
            {
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.m_Done) return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0) { Finish(co); return; }
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator && !(current is CustomYieldInstruction))
                {
                    co.m_Stack.Push((IEnumerator)current);
                    continue;
                }
                co.m_Waiting = current;
                co.m_WaitFrame = Time.frameCount;
                var seconds = current as WaitForSeconds;
                if (seconds != null) co.m_ResumeTime = Time.time + seconds.m_Seconds;
                return;
            }
        }

        static bool IsReady(Coroutine co, Phase phase)
        {
            object w = co.m_Waiting;
            if (w is WaitForFixedUpdate) return phase == Phase.Fixed;
            if (phase != Phase.Coroutines) return false;
            if (co.m_WaitFrame >= Time.frameCount) return false;
            if (w == null) return true;
            var seconds = w as WaitForSeconds;
            if (seconds != null) return Time.time >= co.m_ResumeTime;
            var custom = w as CustomYieldInstruction;
            if (custom != null) return !custom.keepWaiting;
            var other = w as Coroutine;
            if (other != null) return other.m_Done;
            var operation = w as AsyncOperation;
            if (operation != null) return operation.isDone;
            return true;
        }

        static void RunCoroutines(Phase phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done || co.m_Owner.m_Destroyed) continue;
                if (!IsReady(co, phase)) continue;
                co.m_Waiting = null;
                Advance(co);
            }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour b, string method, float time)
        {
            s_Invokes.Add(new InvokeEntry { behaviour = b, method = method, time = Time.time + Math.Max(0f, time) });
        }

        static void CancelInvokes(MonoBehaviour b)
        {
            s_Invokes.RemoveAll(e => ReferenceEquals(e.behaviour, b));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e) || e.time > Time.time) continue;
                if (e.behaviour.m_Destroyed) { s_Invokes.Remove(e); continue; }
                s_Invokes.Remove(e);
                CallMessage(e.behaviour, e.method);
            }
        }
    }
}
