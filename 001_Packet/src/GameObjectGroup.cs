/*
 * Creates one empty child object for each Type value under a play instance and returns their
 * transforms, so spawned objects can be sorted by kind.
 */
using UnityEngine;

public class GameObjectGroup {
	public enum Type {
		CharacterRoot = 0,
		EffectRoot = 1,
		BackgroundRoot = 2,
		ItemRoot = 3,
		GuideRoot = 4,
		MonsterRoot = 5,
		PetRoot = 6,
		ChatRoot = 7,
		DamageRoot = 8,
		Max = 9,
	}
	/// <summary>
	/// Indexed by the Type value; it holds nulls until Initialize runs.
	/// </summary>
	Transform[] groups = new Transform[9];

	public GameObjectGroup() {
	}

	public void Initialize(GamePlayInstance instance)
	{
		for (int i = 0; i < (int)Type.Max; ++i)
		{
			CreateGroup((Type)i, instance);
		}
	}

	public Transform GetGroupRoot(Type type)
	{
		return groups[(int)type];
	}

	void CreateGroup(Type type, GamePlayInstance instance)
	{
		GameObject root = new GameObject(type.ToString());
		root.transform.SetParent(instance.transform, false);
		groups[(int)type] = root.transform;
	}
}
