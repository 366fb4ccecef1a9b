/*
 * Serializable item table made of subtables. Each subtable holds weighted references to item
 * groups by guid, a min/max count, an exceptProbability flag and a kind. Group references are
 * resolved lazily through ItemManager and then cached. randomBox is NonSerialized, so it starts as
 * false after loading.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ItemTable
{
    public string name;
    public string guid = Guid.NewGuid().ToString();

    [NonSerialized]
    public bool randomBox = false;

    public List<SubTable> subtables = new List<SubTable>();

    [Serializable]
    public class SubTable
    {
        public string guid = Guid.NewGuid().ToString();

        public string name = "null";

        public int minCount = 1;
        public int maxCount = 1;
        /// <summary>
        /// count assumes a fixed count. Reading it logs an error when the min and max differ and
        /// returns maxCount, so a range of 1..3 reads as 3. Setting it sets both.
        /// </summary>
        public int count
        {
            get
            {
                if (maxCount != minCount)
                {
                    Debug.LogError("maxCount is different with minCount");
                }
                return maxCount;
            }
            set
            {
                maxCount = value;
                minCount = value;
            }
        }

        public bool exceptProbability = false;

        [Serializable]
        public class GroupRate
        {
            public string guid = Guid.NewGuid().ToString();

            [SerializeField]
            public string group_guid;
            [NonSerialized]
            ItemGroup _group = null;

            public ItemGroup group
            {
                get
                {
                    // The group is cached once found. A null result is looked up again on the next
                    // access, and changing group_guid later keeps the old cached group.
                    if (_group == null)
                    {
                        _group = ItemManager.instance.GetItemGroupByGuid(group_guid);
                    }
                    return _group;
                }
            }

            public float frequency = 1.0f;

            public bool useOwnCount = false;
            public int minCount;
            public int maxCount;
        }

        public List<GroupRate> groups = new List<GroupRate>();

        public int kind = 1;
    }
}
