/*
 * Holds the data for one item level and lets levels be combined. The + operator merges two levels
 * field by field, * scales the numeric fields, and Clone copies one. A combined result records the
 * guids of its source levels in appendGuidList, and Desc reads that list to join each source's
 * localized description. The image sprite is loaded lazily from imagePath and then cached.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class ItemLevelInfo : ICloneable<ItemLevelInfo>
{
    public List<Price> prices = new List<Price>();
    public List<ItemEffect> effects = new List<ItemEffect>();
    /// <summary>
    /// Each new instance gets a fresh random guid, including those made by Clone and +; the Name
    /// lookup and the plain Desc lookup key on it.
    /// </summary>
    public string guid = Guid.NewGuid().ToString();
    
    #region for description parameter by customdescription function
    public List<float> descParam = new List<float>(); // (Client) SKILL_DESCRIPTION 테이블 GUID 컬럼에 사용
    #endregion

    [LocalizeText("Item/LevelName/", false, "guid")]
    public string name;
    [LocalizeText("Item/LevelDesc/", true, "guid")]
    public string description;
    public GameObject prefab;
    [NonSerialized]
    private Sprite _image;
    public string imagePath;

    public double levelup_exp;
    
    public int needLevel; // ex) SwordMan Mastery Lv.3
    public int needGrade;// 개밥 나이
    public int maxLevelByGrade;
    
    public float manaCost; // mp를 얼마나 소모할 것인가
    
    public byte socketCount; // 소켓의 갯수

    [QuestGuid]
    public string questGuid; // 퀘스트 아이디

    [ItemGuid]
    public string itemCondition_Guid; // 활력 몬스터 처치 아이템
	public double itemCondition_Exp; // 활력 

    public Sprite image
    {
        get
        {
            if (string.IsNullOrEmpty(imagePath))
                return null;
            if (_image == null || Application.isEditor) // if editor, always reload image
                _image = UnityUtil.LoadSprite(imagePath);
            return _image;
        }
    }

    public string Name
    {
        get { return I2.Loc.ScriptLocalization.Get("Item/LevelName/" + guid); }
    }
    public string Desc
    {
        get
        {
            // A level that is not a sum returns its own localized description. For a sum, the text
            // for each source guid is joined with newlines, and guids whose text is empty are
            // skipped; first only marks that something was already appended. Example: sources A,
            // B, C where B has no text gives A's text, a newline, then C's text.
            if (CommonUtil.IsEmpty(appendGuidList))
                return I2.Loc.ScriptLocalization.Get("Item/LevelDesc/" + guid);

            var first = false;
            var ret = string.Empty;
            foreach(var guid in appendGuidList)
            {
                var desc = I2.Loc.ScriptLocalization.Get("Item/LevelDesc/" + guid);
                if (string.IsNullOrEmpty(desc))
                    continue;
                
                if (first)
                    ret += "\n";
                ret += desc;
                first = true;
            }
            return ret;
        }
    }

    /// <summary>
    /// Source guids of a combined level, kept in operand order; empty unless filled by + or *.
    /// </summary>
    private List<string> appendGuidList = new List<string>();

    public static ItemLevelInfo operator+(ItemLevelInfo lhs, ItemLevelInfo rhs)
    {
        ItemLevelInfo ret = new ItemLevelInfo();
        ret.description = lhs.description;
        if (!string.IsNullOrEmpty(ret.description))
            ret.description += "\n";
        ret.description += rhs.description;

        // An operand with no list adds its own guid, while an already-summed operand adds its
        // whole list, so nesting flattens: (a + b) + c yields [a, b, c].
        if (CommonUtil.IsEmpty(lhs.appendGuidList))
            ret.appendGuidList.Add(lhs.guid);
        else
            ret.appendGuidList.AddRange(lhs.appendGuidList);

        if (CommonUtil.IsEmpty(rhs.appendGuidList))
            ret.appendGuidList.Add(rhs.guid);
        else
            ret.appendGuidList.AddRange(rhs.appendGuidList);

        // Reference fields take the left value when it is set and fall back to the right; the
        // numeric fields below are summed.
        ret.name = !string.IsNullOrEmpty(lhs.name) ? lhs.name : rhs.name;
        ret.prefab = lhs.prefab != null ? lhs.prefab : rhs.prefab;
        ret.imagePath = !string.IsNullOrEmpty(lhs.imagePath) ? lhs.imagePath : rhs.imagePath;
        ret.levelup_exp = lhs.levelup_exp + rhs.levelup_exp;
        ret.needLevel = lhs.needLevel + rhs.needLevel;
        ret.needGrade = lhs.needGrade + rhs.needGrade;
        ret.maxLevelByGrade = lhs.maxLevelByGrade + rhs.maxLevelByGrade;
        ret.manaCost = lhs.manaCost + rhs.manaCost;
        // Socket count is the larger of the two, not their sum.
        ret.socketCount = Math.Max(lhs.socketCount, rhs.socketCount);
        ret.questGuid = !string.IsNullOrEmpty(lhs.questGuid) ? lhs.questGuid : rhs.questGuid;
        ret.itemCondition_Guid = !string.IsNullOrEmpty(lhs.itemCondition_Guid) ? lhs.itemCondition_Guid : rhs.itemCondition_Guid;
        ret.itemCondition_Exp = lhs.itemCondition_Exp + rhs.itemCondition_Exp;

        // Prices are merged per item guid with counts added. Example: left {X:2} and right {X:3,
        // Y:1} give X:5 and Y:1.
        HashSet<string> set = new HashSet<string>();
        set.UnionWith(lhs.prices.ConvertAll(r => r.item_guid));
        set.UnionWith(rhs.prices.ConvertAll(r => r.item_guid));
        foreach (var item_guid in set)
        {
            Price price = new Price();
            var lprice = lhs.prices.Find(r => r.item_guid == item_guid);
            var rprice = rhs.prices.Find(r => r.item_guid == item_guid);
            price.item_guid = item_guid;
            if (lprice != null)
                price.count += lprice.count;
            if (rprice != null)
                price.count += rprice.count;
            ret.prices.Add(price);
        }
        // Each left effect is cloned and, if a right effect compares equal, the right one is added
        // to it with the effect's + operator. Right effects with no equal in the result are then
        // appended as clones.
        foreach (var leffect in lhs.effects)
        {
            var effect = leffect.Clone();
            var reffect = rhs.effects.Find(r => r.Equals(leffect));
            if (reffect != null)
                effect += reffect;
            ret.effects.Add(effect);
        }
        foreach (var reffect in rhs.effects.FindAll(r => !ret.effects.Exists(e => e.Equals(r))))
        {
            var effect = reffect.Clone();
            ret.effects.Add(effect);
        }
        return ret;
    }

    public static ItemLevelInfo operator*(ItemLevelInfo o, float r)
    {
        // Clone gives a fresh guid and an empty appendGuidList, so both are copied back and the
        // scaled level keeps pointing at the same localized text.
        ItemLevelInfo ret = o.Clone();
        ret.guid = o.guid;
        ret.appendGuidList.AddRange(o.appendGuidList);
        ret.levelup_exp = ret.levelup_exp * r;
        // Integer fields are truncated: needLevel 3 times 1.5 gives 4. socketCount and the
        // reference fields are not scaled.
        ret.needLevel = (int)(ret.needLevel * r);
        ret.needGrade = (int)(ret.needGrade * r);
        ret.maxLevelByGrade = (int)(ret.maxLevelByGrade * r);
        ret.manaCost = ret.manaCost * r;
        ret.prices.ForEach(price => price.count = (int)(price.count * r));
        ret.effects = ret.effects.ConvertAll(effect => effect = effect * r);
        return ret;
    }

    /// <summary>
    /// Copies the serialized level fields and clones each price and effect element; guid is new,
    /// and descParam and appendGuidList start empty.
    /// </summary>
    public ItemLevelInfo Clone()
    {
        var ret = new ItemLevelInfo()
        { 
            name = this.name,
            description = this.description,
            imagePath = this.imagePath,
            prefab = this.prefab,
            levelup_exp = this.levelup_exp,
            needLevel = this.needLevel,
            needGrade = this.needGrade,
            maxLevelByGrade = this.maxLevelByGrade,
            manaCost = this.manaCost,
            socketCount = this.socketCount,
            questGuid = this.questGuid,
            itemCondition_Guid = this.itemCondition_Guid,
			itemCondition_Exp = this.itemCondition_Exp,
            prices = this.prices.ConvertAll(r => r.Clone()),
            effects = this.effects.ConvertAll(r => r.Clone()),
        };
        return ret;
    }
}
