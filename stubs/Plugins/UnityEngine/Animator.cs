// Stand-in for the engine's Animator and its state types (stubs/, not the engine's code): parameters and the current state are what the code set; state time runs with Time.time.
using System.Collections.Generic;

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

		public float length { get { return clipLength; } }
		/// <summary>Whole loops done plus the fraction of the current one.</summary>
		public float normalizedTime { get { return clipLength > 0 ? time / clipLength : 1f; } }
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
		public bool isLooping;
	}

	/// <summary>The states of an animator, one per clip of the same name, its parameters and its state scripts.</summary>
	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips = new AnimationClip[0];
		public List<AnimatorControllerParameter> parameters = new List<AnimatorControllerParameter>();
		public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<int, float> floats = new Dictionary<int, float>();
		readonly Dictionary<int, int> ints = new Dictionary<int, int>();
		readonly HashSet<int> triggers = new HashSet<int>();
		readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
		RuntimeAnimatorController controller;
		AnimationClip state;
		float stateStart;

		public float speed = 1f;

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
			stateStart = Time.time - normalizedTime * clip.length / (speed != 0 ? speed : 1f);
			if (controller == null) return;
			var entered = StateInfo();
			foreach (var b in controller.behaviours)
			{
				if (hadState) b.OnStateExit(this, old, 0);
				b.OnStateEnter(this, entered, 0);
			}
		}

		AnimatorStateInfo StateInfo()
		{
			var info = new AnimatorStateInfo();
			if (state == null) return info;
			info.clipLength = state.length;
			info.time = (Time.time - stateStart) * speed;
			if (!state.isLooping && info.time > info.clipLength) info.time = info.clipLength;
			return info;
		}

		public T GetBehaviour<T>() where T : StateMachineBehaviour
		{
			if (controller == null) return null;
			foreach (var b in controller.behaviours)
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
