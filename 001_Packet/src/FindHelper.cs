/*
 * Builds predicates for List.Find and similar searches. Each method captures the given value and
 * returns a lambda that matches one field of an element by equality.
 */
using System;

/// <summary>
/// Predicates for List.Find over the game's data lists.
/// </summary>
public static class FindHelper
{
    public static Predicate<ItemSlotInfo> FindItemSlotInfoByType(string type)
    {
        return r => r.type == type;
    }

    public static Predicate<QuestInfo> FindQuestGuidFromQuestInfo(string guid)
    {
        return r => r.guid == guid;
    }

    public static Predicate<SubQuestInfo> FindSubQuestGuidFromSubQuestInfo(string guid)
    {
        return r => r.guid == guid;
    }

    public static Predicate<SubQuestState> FindSubQuestUidFromSubQuestState(long uid)
    {
        return r => r.uid == uid;
    }
}
