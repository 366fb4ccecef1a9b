using System;
using Newtonsoft.Json;
using System.Collections.Generic;

#if SERVER
#else
using Sirenix.OdinInspector;
using UnityEngine;

#endif

/// <summary>
/// 캐릭터 데이터들을 모두 모아둔 클래스입니다.
/// </summary>
[System.Serializable]
public class CharacterDataManager : ScriptableObject
{
    public string defaultCharacterGuid;
    public List<CharacterInfo> characterInfos = new List<CharacterInfo>();

    #region 미사용
    public List<int> clickPriority = new List<int>();
    #endregion
    public static CharacterDataManager instance { get; set; }

    /// <summary>
    /// 기본 유닛의 Guid를 불러옵니다.
    /// </summary>
    public string DefaultCharacterGuid
    {
        get
        {
            if (!string.IsNullOrEmpty(defaultCharacterGuid))
            {
                CharacterInfo info = characterInfos.Find(r => r.guid == defaultCharacterGuid);
                if (info != null)
                    return info.guid;
            }
            else
            {
                if (characterInfos.Count > 0)
                {
                    return characterInfos[0].guid;
                }
            }
            return "no character info";
        }
        set => defaultCharacterGuid = value;
    }

    #region get info
    public CharacterInfo GetCharacterInfoByGuid(string guid)
    {
        return characterInfos.Find(r => r.item_guid == guid);
    }

    public CharacterInfo GetCharacterInfoByPrefabID(string id)
    {
        return characterInfos.Find(r => r.prefabID == id);
    }
    #endregion
}
#if SERVER
#else
public class CharacterGuidAttribute : PropertyAttribute
{ }
#endif
