// Stand-in for the engine's Animator and its state types (stubs/, not the engine's code): parameters and the current state are what the code set; each frame a trigger enters the state of its name, clip events fire and a finished clip goes back to the first state (a final state holds).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

	public class AnimatorControllerParameter
	{
		public string name;
		public AnimatorControllerParameterType type;
		public int nameHash { get { return Animator.StringToHash(name); } }
	}

	public struct AnimatorStateInfo
	{
		internal float time;
		internal float clipLength;
		internal string stateName;

		public float length { get { return clipLength; } }
		/// <summary>Whole loops done plus the fraction of the current one.</summary>
		public float normalizedTime { get { return clipLength > 0 ? time / clipLength : 1f; } }
	}

	/// <summary>A call made by a clip when its state's time passes the event's time.</summary>
	public class AnimationEvent
	{
		public float time;
		public string functionName;
		public float floatParameter;
		public int intParameter;
		public string stringParameter;
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
		public bool isLooping;
		public AnimationEvent[] events = new AnimationEvent[0];
	}

	/// <summary>The states of an animator, one per clip of the same name, its parameters, the scripts of each
	/// state (by state name; each animator runs its own copies) and the triggers that lead to a state of another name.</summary>
	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips = new AnimationClip[0];
		public List<AnimatorControllerParameter> parameters = new List<AnimatorControllerParameter>();
		public Dictionary<string, List<StateMachineBehaviour>> behaviours = new Dictionary<string, List<StateMachineBehaviour>>();
		public Dictionary<string, string> transitions = new Dictionary<string, string>();
		/// <summary>The states with no exit: their clip, once played, holds until something else is played or triggered.</summary>
		public List<string> finalStates = new List<string>();
	}

	public class Animator : Behaviour
	{
		static readonly List<Animator> s_Animators = new List<Animator>();
		readonly Dictionary<int, float> floats = new Dictionary<int, float>();
		readonly Dictionary<int, int> ints = new Dictionary<int, int>();
		readonly HashSet<int> triggers = new HashSet<int>();
		readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
		RuntimeAnimatorController controller;
		readonly Dictionary<string, List<StateMachineBehaviour>> scripts = new Dictionary<string, List<StateMachineBehaviour>>();
		[NonSerialized] RuntimeAnimatorController scriptsOf;
		AnimationClip state;
		float stateTime;
		// Counts the state entries, so that a state change made by an event stops the later ones.
		[NonSerialized] int stateEntries;
		// The state's events at its start time have not fired yet.
		bool eventsAtStart;

		public float speed = 1f;

		// Every animator made, by AddComponent or Instantiate, is ticked by the frame loop.
		public Animator()
		{
			s_Animators.Add(this);
		}

		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return controller; }
			set
			{
				controller = value;
				Rebind();
			}
		}

		public AnimatorControllerParameter[] parameters
		{
			get { return controller != null ? controller.parameters.ToArray() : new AnimatorControllerParameter[0]; }
		}

		internal static int StringToHash(string name)
		{
			// FNV-1a: the same name always gives the same id.
			unchecked
			{
				int h = (int)2166136261;
				foreach (char c in name ?? "") h = (h ^ c) * 16777619;
				return h;
			}
		}

		public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
		public void SetTrigger(int id) { triggers.Add(id); }
		public void ResetTrigger(string name) { ResetTrigger(StringToHash(name)); }
		public void ResetTrigger(int id) { triggers.Remove(id); }
		public void SetFloat(string name, float value) { floats[StringToHash(name)] = value; }
		public void SetFloat(int id, float value) { floats[id] = value; }
		public void SetInteger(string name, int value) { ints[StringToHash(name)] = value; }
		public void SetLayerWeight(int layerIndex, float weight) { layerWeights[layerIndex] = weight; }

		/// <summary>Back to the first state with no parameter set.</summary>
		public void Rebind()
		{
			floats.Clear();
			ints.Clear();
			triggers.Clear();
			state = null;
			scriptsOf = null;
			if (controller != null && controller.animationClips.Length > 0)
				EnterState(controller.animationClips[0], 0f);
		}

		public void Play(string stateName) { Play(stateName, -1, 0f); }
		public void Play(string stateName, int layer, float normalizedTime)
		{
			AnimationClip clip = null;
			if (controller != null)
				foreach (var c in controller.animationClips)
					if (c != null && c.name == stateName) clip = c;
			EnterState(clip ?? new AnimationClip { name = stateName }, normalizedTime);
		}

		// The state scripts see the old state exit and the new one enter.
		void EnterState(AnimationClip clip, float normalizedTime)
		{
			var old = StateInfo();
			bool hadState = state != null;
			state = clip;
			stateTime = normalizedTime * clip.length;
			stateEntries++;
			eventsAtStart = true;
			// A prefab's animator does not run its state scripts.
			if (controller == null || ReferenceEquals(m_GameObject, null) || m_GameObject.m_IsPrefab) return;
			var entered = StateInfo();
			if (hadState)
				foreach (var b in Scripts(old.stateName))
					b.OnStateExit(this, old, 0);
			foreach (var b in Scripts(clip.name))
				b.OnStateEnter(this, entered, 0);
		}

		// This animator's copies of the controller's state scripts, made the first time they are needed.
		List<StateMachineBehaviour> Scripts(string stateName)
		{
			if (!ReferenceEquals(scriptsOf, controller))
			{
				scripts.Clear();
				scriptsOf = controller;
				if (controller != null)
					foreach (var entry in controller.behaviours)
						scripts[entry.Key] = entry.Value.ConvertAll(b => Instantiate(b));
			}
			List<StateMachineBehaviour> list;
			return stateName != null && scripts.TryGetValue(stateName, out list) ? list : new List<StateMachineBehaviour>();
		}

		AnimatorStateInfo StateInfo()
		{
			var info = new AnimatorStateInfo();
			if (state == null) return info;
			info.clipLength = state.length;
			info.stateName = state.name;
			info.time = stateTime;
			if (!state.isLooping && info.time > info.clipLength) info.time = info.clipLength;
			return info;
		}

		// Once a frame, after Update: the animators that are enabled on active objects move on.
		internal static void UpdateAll()
		{
			s_Animators.RemoveAll(a => a.m_Destroyed);
			foreach (Animator a in s_Animators.ToArray())
				if (a.Live()) a.Tick(Time.deltaTime * a.speed);
		}

		bool Live()
		{
			return enabled && !m_Destroyed && controller != null && !ReferenceEquals(m_GameObject, null)
				&& !m_GameObject.m_IsPrefab && m_GameObject.activeInHierarchy;
		}

		void Tick(float delta)
		{
			// A set trigger named as a state, or leading to one, enters that state; other triggers stay set.
			foreach (AnimationClip clip in controller.animationClips)
			{
				if (clip == null) continue;
				string trigger = triggers.Contains(StringToHash(clip.name)) ? clip.name
					: controller.transitions.Where(t => t.Value == clip.name && triggers.Contains(StringToHash(t.Key))).Select(t => t.Key).FirstOrDefault();
				if (trigger == null) continue;
				triggers.Remove(StringToHash(trigger));
				EnterState(clip, 0f);
				break;
			}
			if (state == null || !Live()) return;

			AnimationClip current = state;
			int entries = stateEntries;
			float from = stateTime;
			bool atStart = eventsAtStart;
			stateTime += delta;
			eventsAtStart = false;
			FireEvents(from, stateTime, atStart, entries);
			if (stateEntries != entries || !Live()) return;
			foreach (var b in Scripts(current.name).ToArray())
			{
				b.OnStateUpdate(this, StateInfo(), 0);
				if (stateEntries != entries || !Live()) return;
			}

			// A clip that does not loop goes back to the first state once played (exit time).
			AnimationClip first = controller.animationClips.Length > 0 ? controller.animationClips[0] : null;
			if (!current.isLooping && stateTime >= current.length && first != null && current != first && !controller.finalStates.Contains(current.name))
				EnterState(first, 0f);
		}

		// The events whose time lies in (from, to], per loop for a looping clip, in the clip's order.
		void FireEvents(float from, float to, bool includeFrom, int entries)
		{
			AnimationEvent[] events = state.events;
			if (events == null || events.Length == 0 || to < from) return;
			float length = state.length;
			bool loops = state.isLooping && length > 0f;
			int firstLoop = loops ? (int)Math.Floor(from / length) : 0;
			int lastLoop = loops ? (int)Math.Floor(to / length) : 0;
			for (int loop = firstLoop; loop <= lastLoop; loop++)
				foreach (AnimationEvent e in events)
				{
					if (e == null) continue;
					float t = loop * length + e.time;
					if (t > to || t < from || t == from && !includeFrom) continue;
					SendEvent(e);
					if (stateEntries != entries || !Live()) return;
				}
		}

		// Sent to the scripts on the animator's own object; each receives the parameter its method
		// takes: the event itself, its float, int or string, or nothing.
		void SendEvent(AnimationEvent e)
		{
			if (string.IsNullOrEmpty(e.functionName)) return;
			foreach (Component c in m_GameObject.m_Components.ToArray())
			{
				var b = c as MonoBehaviour;
				if (b == null || b.m_Destroyed) continue;
				MethodInfo m = EngineLoop.FindMethod(b.GetType(), e.functionName, 1);
				Type type = m != null && m.GetParameters().Length == 1 ? m.GetParameters()[0].ParameterType : null;
				object argument = e.floatParameter;
				if (type == typeof(AnimationEvent)) argument = e;
				else if (type == typeof(int)) argument = e.intParameter;
				else if (type == typeof(string)) argument = e.stringParameter;
				EngineLoop.SendMessage(b, e.functionName, argument);
			}
		}

		public T GetBehaviour<T>() where T : StateMachineBehaviour
		{
			Scripts(null);
			foreach (var list in scripts.Values)
				foreach (var b in list)
					if (b is T) return (T)b;
			return null;
		}
	}

	/// <summary>Script attached to animator states; the animator calls it as states change.</summary>
	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
	}
}
