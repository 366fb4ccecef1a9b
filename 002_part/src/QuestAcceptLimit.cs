/*
 * Bolt unit whose Count output reports how many quests of the given type can be accepted at once.
 * The value is computed by GetLimit when Count is requested.
 */
using UnityEngine;

using Ludiq;
using Bolt;

[UnitCategory("Starter/Quest")]
public class QuestAcceptLimit : Bolt.Unit
{
    [DoNotSerialize]
    public ValueInput in_questtype;

    [DoNotSerialize]
    public ValueOutput out_count;

    protected override void Definition()
    {
        in_questtype = ValueInput(string.Empty, EQuestType.Daily);
        out_count = ValueOutput<int>("Count", func => GetLimit());
    }

    int GetLimit()
    {
        // With no QuestDataManager present, no configured limit can be read, so Count is 1 for
        // every quest type.
        if (QuestDataManager.instance == null)
        {
            return 1;
        }

        EQuestType questype = in_questtype.GetValue<EQuestType>();
        switch (questype)
        {
            case EQuestType.Repeat:
            {
                // For Repeat quests, the limit comes from the board quest data's questAcceptAtOnce
                // setting.
                return QuestDataManager.instance.boardQuestData.questAcceptAtOnce;
            }
            // Only board (Repeat) quests have a configured limit. Every other type gets int.MaxValue, which
            // is effectively unlimited.
            default:
            {
                return int.MaxValue;
            }
        }
    }
}
