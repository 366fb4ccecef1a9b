/*
 * Extension checks on inventory items: whether one can level up or grade up now, and whether any
 * of its sockets holds equipment. The level check runs its conditions in order and stops at the
 * first that fails.
 */
using Starter.API;

public static class InventoryItemExt
{
    public static bool CheckLevelUp(this InventoryItem obj, bool showErrorMessage_ = false)
    {
        var level = (int)obj.Level;
        return CheckLevelUp(obj, level, showErrorMessage_);
    }

    public static bool CheckLevelUp(this InventoryItem obj, int _level, bool showErrorMessage_ = false)
    {
        if (_level >= obj.MaxLevel)
            return false;

        // The flag is passed on to CheckPrices; the level and grade checks show nothing
        // themselves.
        if (GameManager.instance.CheckPrices(obj.levelup_prices, showErrorMessage_) == false) return false;

        var need_level = obj.iteminfo.GetNeedLevel(obj.Level, obj.Grade);   // 해당 아이템 레벨제한. rarity의 데이타에 설정된 레벨값
		if (obj.levelup_limitLevel  > Game.MainCharacterItem.Level)
			return false;

        // The total experience needed to reach the next level; for _level 4 this is GetExpSum(5,
        // Grade), and Exp must be at least that.
        double need_exp = (double)obj.iteminfo.GetExpSum(_level + 1, obj.Grade);
        if (obj.Exp < need_exp) return false;

        if (!string.IsNullOrEmpty(obj.levelup_QuestComplete))
        {   // 퀘스트 등록이 되어 있다면, 퀘스트 완료 상황을 체크한다.
            return QuestAcceptor.instance.IsCompleted(obj.levelup_QuestComplete);
        }


        return true;
    }

    public static bool CheckGradeUp(this InventoryItem obj, bool showErrorMessage_ = false)
    {
        // Grade is compared against MaxGrade here.
        if (obj.Grade >= obj.iteminfo.MaxGrade)
            return false;

        if (GameManager.instance.CheckPrices(obj.gradeup_prices, showErrorMessage_) == false) return false;

        return true;
    }

	public static bool IsSocketEquiped(this InventoryItem obj)
	{
		if (obj.SocketCount <= 0)
			return false;

		EquipmentContainer equipments;
		if (!GameSaveData.instance.playerData.itemEquipments.TryGetValue(obj.uid, out equipments))
			return false;

		// Only the first SocketCount socket definitions are read, and a slot counts as filled when
		// it has equipment with a non-zero uid.
		for(int i = 0; i < obj.SocketCount; ++i)
		{
			var socketInfo = obj.iteminfo.sockets[i];
			var equipment = equipments.GetEquipmentBySlotName(socketInfo.slotname);

			if (equipment != null && equipment.uid != 0)
				return true;
		}

		return false;
	}
}
