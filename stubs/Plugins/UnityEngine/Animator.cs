// Stand-in for the engine's Animator and its state types (stubs/, not the engine's code): parameters and the current state are what the code set; time runs with Time.time.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

	public class AnimatorControllerParameter
	{
		public string name;
		public AnimatorControllerParameterType type;
		public float defaultFloat;
		public int defaultInt;
		public bool defaultBool;
		public int nameHash { get { return Animator.StringToHash(name); } }
	}

	public struct AnimatorStateInfo
	{
		internal int hash;
		internal int tagHash;
		internal float time;
		internal float clipLength;
		internal bool looping;
		internal float stateSpeed;

		public bool IsName(string name) { return Animator.StringToHash(name) == hash; }
		public bool IsTag(string tag) { return Animator.StringToHash(tag) == tagHash; }
		public int shortNameHash { get { return hash; } }
		public int fullPathHash { get { return hash; } }
		public int nameHash { get { return hash; } }
		public float length { get { return clipLength; } }
		public bool loop { get { return looping; } }
		public float speed { get { return stateSpeed; } }
		/// <summary>Whole loops done plus the fraction of the current one.</summary>
		public float normalizedTime { get { return clipLength > 0 ? time / clipLength : 1f; } }
	}

	public struct AnimatorClipInfo
	{
		internal AnimationClip m_Clip;
		public AnimationClip clip { get { return m_Clip; } }
		public float weight { get { return m_Clip != null ? 1f : 0f; } }
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
		public bool isLooping;
		public float frameRate = 30f;
	}

	/// <summary>
	/// The states and parameters of an animator: each clip is a state of the same name.
	/// </summary>
	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips = new AnimationClip[0];
		public List<AnimatorControllerParameter> parameters = new List<AnimatorControllerParameter>();
		public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
		/// <summary>Name of the state entered first; the first clip when empty.</summary>
		public string defaultState;
	}

	public class AnimatorOverrideController : RuntimeAnimatorController
	{
		public RuntimeAnimatorController runtimeAnimatorController;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<int, float> floats = new Dictionary<int, float>();
		readonly Dictionary<int, int> ints = new Dictionary<int, int>();
		readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();
		readonly HashSet<int> triggers = new HashSet<int>();
		readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
		RuntimeAnimatorController controller;
		string stateName;
		float stateStart;
		float speedValue = 1f;

		public float speed { get { return speedValue; } set { speedValue = value; } }
		public bool applyRootMotion;
		public bool keepAnimatorControllerStateOnDisable;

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

		public int parameterCount { get { return parameters.Length; } }

		public static int StringToHash(string name)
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
		/// <summary>Whether the trigger is set and not yet reset.</summary>
		public bool IsTriggerSet(string name) { return triggers.Contains(StringToHash(name)); }

		public void SetBool(string name, bool value) { bools[StringToHash(name)] = value; }
		public void SetBool(int id, bool value) { bools[id] = value; }
		public bool GetBool(string name) { return GetBool(StringToHash(name)); }
		public bool GetBool(int id) { bool v; return bools.TryGetValue(id, out v) && v; }
		public void SetFloat(string name, float value) { floats[StringToHash(name)] = value; }
		public void SetFloat(int id, float value) { floats[id] = value; }
		public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
		public float GetFloat(int id) { float v; floats.TryGetValue(id, out v); return v; }
		public void SetInteger(string name, int value) { ints[StringToHash(name)] = value; }
		public void SetInteger(int id, int value) { ints[id] = value; }
		public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
		public int GetInteger(int id) { int v; ints.TryGetValue(id, out v); return v; }

		public void SetLayerWeight(int layerIndex, float weight) { layerWeights[layerIndex] = weight; }
		public float GetLayerWeight(int layerIndex) { float w; return layerWeights.TryGetValue(layerIndex, out w) ? w : (layerIndex == 0 ? 1f : 0f); }

		/// <summary>Back to the controller's default state and parameter values.</summary>
		public void Rebind()
		{
			floats.Clear();
			ints.Clear();
			bools.Clear();
			triggers.Clear();
			if (controller == null) { stateName = null; return; }
			foreach (var p in controller.parameters)
			{
				if (p.type == AnimatorControllerParameterType.Float) floats[p.nameHash] = p.defaultFloat;
				else if (p.type == AnimatorControllerParameterType.Int) ints[p.nameHash] = p.defaultInt;
				else if (p.type == AnimatorControllerParameterType.Bool) bools[p.nameHash] = p.defaultBool;
			}
			string first = !string.IsNullOrEmpty(controller.defaultState) ? controller.defaultState
				: controller.animationClips.Length > 0 && controller.animationClips[0] != null ? controller.animationClips[0].name : null;
			EnterState(first, 0f);
		}

		public void Play(string stateName) { Play(stateName, -1, 0f); }
		public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
		public void Play(string stateName, int layer, float normalizedTime) { EnterState(stateName, normalizedTime); }
		public void CrossFade(string stateName, float transitionDuration) { EnterState(stateName, 0f); }
		public void CrossFade(string stateName, float transitionDuration, int layer) { EnterState(stateName, 0f); }

		void EnterState(string name, float normalizedTime)
		{
			var oldInfo = GetCurrentAnimatorStateInfo(0);
			bool hadState = stateName != null;
			stateName = name;
			stateStart = Time.time;
			stateStart -= normalizedTime * ClipLength(name) / (speedValue != 0 ? speedValue : 1f);
			if (controller == null) return;
			var newInfo = GetCurrentAnimatorStateInfo(0);
			foreach (var b in controller.behaviours)
			{
				if (hadState) b.OnStateExit(this, oldInfo, 0);
				if (name != null) b.OnStateEnter(this, newInfo, 0);
			}
		}

		AnimationClip FindClip(string name)
		{
			if (controller == null || name == null) return null;
			foreach (var c in controller.animationClips)
				if (c != null && c.name == name) return c;
			return null;
		}

		float ClipLength(string name)
		{
			var clip = FindClip(name);
			return clip != null ? clip.length : 1f;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			var clip = FindClip(stateName);
			var info = new AnimatorStateInfo();
			info.hash = stateName != null ? StringToHash(stateName) : 0;
			info.clipLength = clip != null ? clip.length : 1f;
			info.looping = clip != null && clip.isLooping;
			info.stateSpeed = 1f;
			info.time = stateName != null ? (Time.time - stateStart) * speedValue : 0f;
			if (!info.looping && info.time > info.clipLength) info.time = info.clipLength;
			return info;
		}

		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
		public bool IsInTransition(int layerIndex) { return false; }

		public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
		{
			var clip = FindClip(stateName);
			return clip == null ? new AnimatorClipInfo[0] : new[] { new AnimatorClipInfo { m_Clip = clip } };
		}

		public bool HasState(int layerIndex, int stateID)
		{
			if (controller == null) return false;
			foreach (var c in controller.animationClips)
				if (c != null && StringToHash(c.name) == stateID) return true;
			return false;
		}

		public T GetBehaviour<T>() where T : StateMachineBehaviour
		{
			if (controller == null) return null;
			foreach (var b in controller.behaviours)
				if (b is T) return (T)b;
			return null;
		}

		public T[] GetBehaviours<T>() where T : StateMachineBehaviour
		{
			var list = new List<T>();
			if (controller != null)
				foreach (var b in controller.behaviours)
					if (b is T) list.Add((T)b);
			return list.ToArray();
		}
	}

	/// <summary>Script attached to animator states; the animator calls it as states change.</summary>
	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateIK(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
		public virtual void OnStateMachineExit(Animator animator, int stateMachinePathHash) { }
	}
}
