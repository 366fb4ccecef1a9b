/*
 * Serializable data for instance dungeons. A dungeon holds its entry rules, image paths, type and
 * a list of stages, and a ScriptableObject manager holds the list of all dungeons. Display names
 * and descriptions come from I2 localization, using keys built from each object's guid rather than
 * from the stored name or desc fields. Images are loaded lazily from their paths. New ids for
 * stages and dungeons are one more than the largest existing id.
 */
using System.Collections.Generic;
using UnityEngine;


[System.Serializable]
public class InstanceDungeonStage
{
    public int id;
    public string name;
    /// <summary>
    /// Each new instance gets a random guid, and the localization keys below are built from it.
    /// </summary>
    public string guid = System.Guid.NewGuid().ToString();
    public DungeonAddress address;
    public byte monsterLevel;
    public int timeLimit_sec;

    public System.Collections.Generic.List<string> rewardBoxs = new List<string>();
    public System.Collections.Generic.List<Price> extraRewardPrice = new List<Price>();

    public byte fitLevel;

    public string rewardBox
    {
        get
        {
            // With no reward boxes this returns an empty string; otherwise only the first box is
            // returned.
            if (rewardBoxs == null || CommonUtil.IsEmpty(rewardBoxs))
            {
                return string.Empty;
            }
            return rewardBoxs[0];
        }
    }


    public string Name
    {
        // The key is built from the guid, so the name field plays no part in this lookup.
        get { return I2.Loc.ScriptLocalization.Get("InstanceDungeon/StageName/" + guid); }
    }
}

[System.Serializable]
public class InstanceDungeonInfo
{
    public int id;
    public string name = "empty";
    public string guid = System.Guid.NewGuid().ToString();
    public string desc = string.Empty;

    [System.NonSerialized]
    private Sprite _image;
    public string imagePath;

    public string desc_goal = string.Empty;
    public string desc_tag = string.Empty;

    [System.NonSerialized]
    private Sprite _backImage;
    public string backImagePath;

    public byte enterLevel;
    public short enterWeekFlag;
    public byte enterCount = 3;
    public int enterCountChargeSec = 0;

    public int playMemberCount = 3;

    public enum Type
    {
        WeeklyDungeon,
        InfinityTower,
        PartyDungeon,
    }
    public Type type;

    public string enterQuestGuid;
    public bool keepHPMP;

    public List<InstanceDungeonStage> stages;

    public Sprite image
    {
        get
        {
            if (string.IsNullOrEmpty(imagePath))
            {
                return null;
            }
            else if (_image == null || Application.isEditor == true)
            {
                _image = UnityUtil.LoadSprite(imagePath);
            }

            return _image;
        }
    }

    public Sprite backImage
    {
        get
        {
            if (string.IsNullOrEmpty(backImagePath))
            {
                return null;
            }
            else if (_backImage == null || Application.isEditor == true)
            {
                _backImage = UnityUtil.LoadSprite(backImagePath);
            }

            return _backImage;
        }
    }


    /// <summary>
    /// The result is the largest id plus one, so gaps are not reused: stage ids 1, 4 and 2 give 5,
    /// and an empty list gives 1.
    /// </summary>
    public int GetNewID()
    {
        int maxID = 0;
        this.stages.ForEach(x =>
        {
            if (x.id > maxID) maxID = x.id;
        });

        return maxID + 1;
    }

    public string Name
    {
        get { return I2.Loc.ScriptLocalization.Get("InstanceDungeon/Name/" + guid); }
    }
    public string Desc
    {
        get { return I2.Loc.ScriptLocalization.Get("InstanceDungeon/Desc/" + guid); }
    }
    public string DescGoal
    {
        get { return I2.Loc.ScriptLocalization.Get("InstanceDungeon/DescGoal/" + guid); }
    }
    public string DescTag
    {
        get { return I2.Loc.ScriptLocalization.Get("InstanceDungeon/DescTag/" + guid); }
    }
}

[System.Serializable]
public class InstanceDungeonInfoManager : ScriptableObject
{
    public static InstanceDungeonInfoManager instance;

    public List<InstanceDungeonInfo> dungeons = new List<InstanceDungeonInfo>();

    /// <summary>
    /// Works the same way over the dungeons: ids 3 and 7 give 8, and an empty list gives 1.
    /// </summary>
    public int GetNewID()
    {
        int maxID = 0;
        this.dungeons.ForEach(x =>
        {
            if (x.id > maxID) maxID = x.id;
        });

        return maxID + 1;
    }

    public InstanceDungeonInfo GetDungeonInfoByID(int id)
    {

        // Returns the first dungeon with this id, or null if no dungeon has it.
        return dungeons.Find(r => r.id == id);

    }

}
