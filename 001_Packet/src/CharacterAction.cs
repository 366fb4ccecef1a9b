/// <summary>
/// Queued character actions. The base action does nothing and reports itself timed out at once. The
/// item-use action records its creation time and expires after three seconds. When it runs, it
/// faces the character, sets its aim and uses the item if the inventory still holds it.
/// </summary>
public class CharacterAction
{
	public virtual void DoAction(Character character)
	{
	}
	public virtual bool IsTimeOut()
	{
		return true;
	}
}

public class CharacterAction_UseItem : CharacterAction
{
	public long item_uid;
	public ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Used;
	public UnityEngine.Vector3 targetingPoint;
	public UnityEngine.Vector3 position;
	public bool isRight;

	private float time;

	public CharacterAction_UseItem() : base()
	{
		this.time = UnityEngine.Time.time;
	}

	public override bool IsTimeOut()
	{
		return UnityEngine.Time.time - time > 3.0f;
	}

	public override void DoAction(Character character)
	{
		// A stale action is dropped without any effect on the character.
		if (IsTimeOut())
			return;

		character.FlipToRight(isRight);
		character.SetTargetingPointWithoutSync(targetingPoint);

		InventoryItem inventoryItem = character.inventory.Get(item_uid);
		if (inventoryItem != null)
			character.DoUseItem(inventoryItem, timing, isRight);
	}
}
