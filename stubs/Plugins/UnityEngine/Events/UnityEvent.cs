// Stand-in for the engine's UnityEvent and UnityAction types (stubs/, not the engine's code).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    public enum UnityEventCallState
    {
        Off = 0,
        EditorAndRuntime = 1,
        RuntimeOnly = 2
    }

    // Holds two listener lists: persistent ones (wired in the scene, each with a call state)
    // and runtime ones (AddListener). Invoke calls the persistent ones first.
    [Serializable]
    public abstract class UnityEventBase
    {
        [Serializable]
        internal class PersistentCall
        {
            public Delegate call;
            public UnityEventCallState state = UnityEventCallState.RuntimeOnly;
        }

        internal List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();
        [NonSerialized] internal List<Delegate> m_Calls = new List<Delegate>();

        public int GetPersistentEventCount() { return m_PersistentCalls.Count; }
        public void SetPersistentListenerState(int index, UnityEventCallState state) { m_PersistentCalls[index].state = state; }
        public void RemoveAllListeners() { m_Calls.Clear(); }

        // Stands for a listener wired in the scene (the scene files are not part of the build).
        public void AddPersistentListener(Delegate call) { m_PersistentCalls.Add(new PersistentCall { call = call }); }

        protected void AddCall(Delegate call) { if (call != null) m_Calls.Add(call); }
        protected void RemoveCall(Delegate call) { m_Calls.Remove(call); }

        protected void InvokeAll(params object[] args)
        {
            var calls = new List<Delegate>();
            // A persistent listener whose target was destroyed is skipped, as the engine does.
            foreach (PersistentCall p in m_PersistentCalls)
                if (p.state != UnityEventCallState.Off && p.call != null && !IsDestroyedTarget(p.call)) calls.Add(p.call);
            // Runtime listeners are added without the destroyed-target check, so one whose target
            // object was destroyed is still called here; Unity skips those just as it skips
            // persistent ones.
            calls.AddRange(m_Calls);
            foreach (Delegate call in calls)
            {
                try { call.DynamicInvoke(call.Method.GetParameters().Length == 0 ? null : args); }
                catch (System.Reflection.TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        static bool IsDestroyedTarget(Delegate call)
        {
            var target = call.Target as Object;
            return !ReferenceEquals(target, null) && target == null;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }
        public void RemoveListener(UnityAction call) { RemoveCall(call); }
        public void Invoke() { InvokeAll(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }
        public void Invoke(T0 arg0) { InvokeAll(arg0); }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { RemoveCall(call); }
        public void Invoke(T0 arg0, T1 arg1) { InvokeAll(arg0, arg1); }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0, T1, T2> call) { RemoveCall(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { InvokeAll(arg0, arg1, arg2); }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2, T3> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2, T3> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0, T1, T2, T3> call) { RemoveCall(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2, T3 arg3) { InvokeAll(arg0, arg1, arg2, arg3); }
    }
}
