/*
 * Holds the item, table, group, shop, slot and stat-weight definitions of a ScriptableObject asset
 * and answers lookups on them by guid, id, type or name. The serialized lists are the source, and
 * InitLoopUp turns them into private dictionaries and filtered lists in one pass. Any getter that
 * finds its own cache still null calls InitLoopUp first, so the first lookup of any kind builds
 * all caches. The Iteminfos property feeds that build with only the non-null, active items. After
 * indexing, InitLoopUp marks random-box tables and calls ClearBuffEvent, which clears buff events
 * and, outside the editor, item and level-table texts.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

 [Serializable]
public class ItemManager : ScriptableObject
{
	public static ItemManager instance
	{
		get;
		set;
	}

	/// <summary>
	/// Not saved with the asset; the Iteminfos property reads from this list and removes its null
	/// entries in place.
	/// </summary>
	[NonSerialized]
	public List<ItemInfo> iteminfos = new List<ItemInfo>();

	public List<ItemTable> itemtables = new List<ItemTable>();

	public List<ItemGroup> itemgroups = new List<ItemGroup>();

	public List<ItemTypeInfo> item_type_infos = new List<ItemTypeInfo>();

    [NonSerialized]
	public List<ItemLevelInfoTable> levelTables = new List<ItemLevelInfoTable>();

	public List<ItemAbsorbInfo> absorbInfos = new List<ItemAbsorbInfo>();

	public List<ShopInfo> shopInfos = new List<ShopInfo>();

	public List<StatisticWeight> statisticWeights = new List<StatisticWeight>();

	public List<ItemSimple> startItems = new List<ItemSimple>();

	public List<ItemSlotInfo> equipSlotTypes = new List<ItemSlotInfo>();

	public List<int> characterToSoulStoneCounts = new List<int>();

	public Price buyCostumePrice = new Price();

	/// <summary>
	/// The caches below start null and stay null until InitLoopUp runs; each getter treats null as
	/// the sign that the build has not happened yet.
	/// </summary>
	[NonSerialized]
	private List<ItemInfo> _activedItems = null;

	[NonSerialized]
	private Dictionary<string, ItemInfo> itemInfoByGuid = null;

	[NonSerialized]
	private Dictionary<string, ItemInfo> itemInfoByID = null;

	[NonSerialized]
	private Dictionary<string, ItemTable> itemTableByGuid = null;

	[NonSerialized]
	private Dictionary<string, ItemGroup> itemGroupByGuid = null;

	[NonSerialized]
	private Dictionary<ItemInfo.ItemType, ItemTypeInfo> itemTypeInfoByType = null;

	[NonSerialized]
	private Dictionary<string, ItemLevelInfoTable> levelTableByGuid = null;

	[NonSerialized]
	private Dictionary<string, ItemGradeInfoTable> gradeTableByGuid = null;

	[NonSerialized]
	private Dictionary<string, ItemAbsorbInfo> absorbInfoBySourceSlotType = null;

	[NonSerialized]
	private Dictionary<string, ItemAbsorbInfo> absorbInfoByDestSlotType = null;

	[NonSerialized]
	private Dictionary<string, ShopInfo> shopInfoByGuid = null;

	[NonSerialized]
	private Dictionary<string, ShopItemInfo> shopItemInfoByGuid = null;

	[NonSerialized]
	private Dictionary<string, ShopItemInfo> shopItemInfoByProductID = null;

	[NonSerialized]
	private List<string> productIDList = null;

	[NonSerialized]
	private Dictionary<Statistic.Type, StatisticWeight> statisticWeightByType = null;

	[NonSerialized]
	private Dictionary<string, ItemSlotInfo> itemSlotInfoByName = null;

	[NonSerialized]
	private List<ItemInfo> manufactureItemList = null;

	[NonSerialized]
	private List<ItemInfo> characterItemList = null;

	[NonSerialized]
	private Dictionary<string, List<ItemInfo>> characterSkills = null;

	[NonSerialized]
	private List<ItemInfo> virtualItemList = null;

	[NonSerialized]
	private Dictionary<string, ItemSlotInfo> itemSlotInfoByType = null;

	public List<ItemInfo> Iteminfos
	{
		get
		{
			// The active-item cache is rebuilt only while it is null or empty. Once it holds
			// items, later changes to iteminfos or to an item's active flag are not seen, and if
			// no item is active the filter runs again on every access.
			if (_activedItems == null || _activedItems.Count == 0)
			{
				// Nulls are removed from iteminfos itself before filtering, so the r.active check
				// never meets a null entry.
				iteminfos.RemoveAll(r => r == null);
				_activedItems = iteminfos.FindAll(r => r.active == true);
			}
			return _activedItems;
		}
	}

	private void OnEnable()
	{
	}

    /// <summary>
    /// Rebuilds every cache from scratch, so a second call replaces the old dictionaries rather
    /// than merging into them. Keys added with Add must be unique: a repeated item guid, table
    /// guid, group guid, type, absorb slot type, shop guid, shop item guid, product id, statistic
    /// type or slot name makes Dictionary.Add throw. The caches are then left created but partly
    /// filled, and because they are no longer null the getters do not retry the build.
    /// </summary>
    public void InitLoopUp()
	{
		itemInfoByGuid = new Dictionary<string, ItemInfo>();
		itemInfoByID = new Dictionary<string, ItemInfo>();
		itemTableByGuid = new Dictionary<string, ItemTable>();
		itemGroupByGuid = new Dictionary<string, ItemGroup>();

		itemTypeInfoByType = new Dictionary<ItemInfo.ItemType, ItemTypeInfo>();
		levelTableByGuid = new Dictionary<string, ItemLevelInfoTable>();
		gradeTableByGuid = new Dictionary<string, ItemGradeInfoTable>();
		absorbInfoBySourceSlotType = new Dictionary<string, ItemAbsorbInfo>();
		absorbInfoByDestSlotType = new Dictionary<string, ItemAbsorbInfo>();
		shopInfoByGuid = new Dictionary<string, ShopInfo>();
		shopItemInfoByGuid = new Dictionary<string, ShopItemInfo>();
		shopItemInfoByProductID = new Dictionary<string, ShopItemInfo>();
		productIDList = new List<string>();
		statisticWeightByType = new Dictionary<Statistic.Type, StatisticWeight>();
		itemSlotInfoByName = new Dictionary<string, ItemSlotInfo>();
		itemSlotInfoByType = new Dictionary<string, ItemSlotInfo>();
		manufactureItemList = new List<ItemInfo>();
		characterItemList = new List<ItemInfo>();
		characterSkills = new Dictionary<string, List<ItemInfo>>();
		virtualItemList = new List<ItemInfo>();

		ItemInfo temp;
		foreach (ItemInfo item in this.Iteminfos)
		{
			// Item ids may repeat, and the first active item with a given id wins for GetItemInfo;
			// guids, however, must be unique.
			if(itemInfoByID.TryGetValue(item.id, out temp) == false)
			{
				itemInfoByID.Add(item.id, item);
			}
			itemInfoByGuid.Add(item.guid, item);
			if(item.virtualItem == true)
			{
				virtualItemList.Add(item);
			}
		}
		itemtables.ForEach(itemTable =>
		{
			itemTableByGuid.Add(itemTable.guid, itemTable);
		});
		// This must run after itemInfoByGuid is filled. GetItemInfoByGuid finds that dictionary
		// already non-null and does not rebuild, so an earlier run would find no items and empty
		// every group. Entries whose item guid is unknown or inactive are removed from the
		// serialized group itself.
		itemgroups.ForEach(itemgroup =>
		{
			itemgroup.items.RemoveAll(item =>
				GetItemInfoByGuid(item.item_guid) == null);
		});
		itemgroups.ForEach(itemgroup =>
		{
			itemGroupByGuid.Add(itemgroup.guid, itemgroup);
		});
		item_type_infos.ForEach(typeinfo =>
        {
            itemTypeInfoByType.Add(typeinfo.type, typeinfo);
        });

		ItemLevelInfoTable tempTable;

		// Null table entries are skipped, and for a repeated guid the first table wins.
		levelTables.ForEach(leveltable =>
		{
			if(leveltable == null)
			{
				return;
			}
			if(levelTableByGuid.TryGetValue(leveltable.guid, out tempTable) == false)
			{
				levelTableByGuid.Add(leveltable.guid, leveltable);
			}
		});

		// Each absorb info is registered under every one of its source slot types, and the next
		// loop does the same for destination types. The same slot type in two absorb infos makes
		// Add throw.
		absorbInfos.ForEach(absorbInfo =>
		{
			absorbInfo.source_slottypes.ForEach(slotType =>
			{
				absorbInfoBySourceSlotType.Add(slotType.slottype, absorbInfo);
			});
		});

		absorbInfos.ForEach(absorbInfo =>
		{
			absorbInfo.dest_slottypes.ForEach(slotType =>
			{
				absorbInfoByDestSlotType.Add(slotType, absorbInfo);
			});
		});

		shopInfos.ForEach(shopInfo =>
		{
			shopInfoByGuid.Add(shopInfo.guid, shopInfo);
		});

		shopInfos.ForEach(shopInfo =>
		{
			shopInfo.groups.ForEach(group =>
			{
				group.items.ForEach(item =>
				{
					shopItemInfoByGuid.Add(item.shopitem.guid, item.shopitem);
				});
			});
		});

		// Only shop items with a product id are indexed. productIDList keeps them in shop, group
		// and item order, and it holds no repeats because Add on the dictionary throws before a
		// duplicate reaches the list.
		shopInfos.ForEach(shopInfo =>
		{
			shopInfo.groups.ForEach(group =>
			{
				group.items.ForEach(item =>
				{
					if(string.IsNullOrEmpty(item.shopitem.productId) == false)
					{
						shopItemInfoByProductID.Add(item.shopitem.productId, item.shopitem);
						productIDList.Add(item.shopitem.productId);
					}
				});
			});
		});

		statisticWeights.ForEach(statisticWeight =>
		{
			statisticWeightByType.Add(statisticWeight.type, statisticWeight);
		});

		// Slot names must be unique. For slot types the first slot in equipSlotTypes wins, so
		// GetItemSlotInfoByType returns the earliest slot of that type.
		equipSlotTypes.ForEach(equipslot =>
		{
			itemSlotInfoByName.Add(equipslot.name, equipslot);
			ItemSlotInfo sameType;
			if(itemSlotInfoByType.TryGetValue(equipslot.type, out sameType) == false)
			{
				itemSlotInfoByType.Add(equipslot.type, equipslot);
			}
		});

		manufactureItemList = Iteminfos.FindAll(r => r.IsManufactureType());
		characterItemList = Iteminfos.FindAll(r => r.type == ItemInfo.ItemType.Character);
		// For each character item, this collects the skill items whose character_guid equals the
		// character's guid, so a character with no skills gets an empty list rather than a missing
		// key. Character guids cannot repeat here, because the itemInfoByGuid build above would
		// already have thrown.
		Iteminfos.ForEach(character =>
		{
			if(character.type != ItemInfo.ItemType.Character)
				return;
			List<ItemInfo> skills = Iteminfos.FindAll(skill => 
				skill.type == ItemInfo.ItemType.Skill && skill.character_guid == character.guid);
			characterSkills.Add(character.guid, skills);
		});

		// GetItemInfo does not re-enter InitLoopUp here because itemInfoByID is already non-null.
		// Without a "Jewel" item, buyCostumePrice keeps its serialized value.
		ItemInfo jewelItem = GetItemInfo("Jewel");
		if(jewelItem != null)
		{
			buyCostumePrice = new Price(jewelItem.guid, 50);
		}

		//sub table의 kind(drop개수)가 테이블에 들어있는 그룹의 전체 수보다 작으면 랜덤박스로 설정
		itemtables.ForEach(r =>
		{
			r.subtables.ForEach(subTable =>
			{
				int itemCount = 0;
				subTable.groups.ForEach(group =>
				{
					if(group.group != null)
					{
						itemCount += group.group.items.Count;
					}
				});

				// Example: with kind 1 and groups holding 2 and 1 items, itemCount is 3 and 1 < 3,
				// so the table is marked. Kind 3 with the same groups, or a subtable with a single
				// item, leaves randomBox as it was. The flag is only ever set to true here.
				if(subTable.kind < itemCount && itemCount > 1)
				{
					r.randomBox = true;
				}
			});
		});

		// This runs after indexing; the lookups above key on ids and guids, which ClearBuffEvent
		// leaves untouched.
		ClearBuffEvent();
	}

	private void ClearBuffEvent()
	{
        // Keeps buffEvent only on effects whose type_buff is SetBuffEvent and nulls it on every
        // other effect, in the editor too.
        levelTables.ForEach(lt =>
		{
			if(lt == null)
			{
				return;
			}
			lt.levels.ForEach(l =>
			{
				l.effects.ForEach(e =>
				{
					if(e.type_buff != ItemEffect.ETypeForBuff.SetBuffEvent)
					{
						e.buffEvent = null;
					}
				});
			});
		});

		// The text clearing below is skipped in the editor, so names and descriptions stay on the
		// asset there; in a player the in-memory objects lose them.
		if(Application.isEditor == true)
			return;

		// Walks the raw iteminfos list, so inactive items lose their text as well.
		iteminfos.ForEach(r =>
		{
			r.itemName = null;
			r.description = null;
		});

		levelTables.ForEach(lt =>
		{
			if(lt == null)
			{
				return;
			}
			lt.tableName = null;
			lt.description = null;
			lt.levels.ForEach(l =>
			{
				l.description = null;
				l.name = null;
			});
		});
	}

	/// <summary>
	/// Returns null for a null or empty id, or for an id that no active item has. Like the other
	/// getters, a first call builds every cache, not just this one.
	/// </summary>
	public ItemInfo GetItemInfo(string id)
	{
		if(string.IsNullOrEmpty(id) == true)
			return null;

		if(itemInfoByID == null)
		{
			InitLoopUp();
		}
        
		ItemInfo itemInfo = null;
		itemInfoByID.TryGetValue(id, out itemInfo);
		return itemInfo;
	}

	public ItemInfo GetItemInfoByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;

		if(itemInfoByGuid == null)
		{
			InitLoopUp();
		}

		ItemInfo itemInfo = null;
		itemInfoByGuid.TryGetValue(guid, out itemInfo);
		return itemInfo;
	}

	public ItemTable GetItemTableByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;
		
		if(itemTableByGuid == null)
		{
			InitLoopUp();
		}

		ItemTable itemTable = null;
		itemTableByGuid.TryGetValue(guid, out itemTable);
		return itemTable;
	}

	public ItemGroup GetItemGroupByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;

		if(itemGroupByGuid == null)
		{
			InitLoopUp();
		}
		
		ItemGroup itemGroup = null;
		itemGroupByGuid.TryGetValue(guid, out itemGroup);
		return itemGroup;
	}

	public ItemTypeInfo GetItemTypeInfoByType(ItemInfo.ItemType type)
	{
		if(itemTypeInfoByType == null)
		{
			InitLoopUp();
		}
		
		ItemTypeInfo itemTypeInfo = null;
		itemTypeInfoByType.TryGetValue(type, out itemTypeInfo);
		return itemTypeInfo;
	}

	public ItemLevelInfoTable GetLevelTableByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;
		
		if(levelTableByGuid == null)
		{
			InitLoopUp();
		}

		ItemLevelInfoTable itemTable = null;
		levelTableByGuid.TryGetValue(guid, out itemTable);
		return itemTable;
	}

	public ItemGradeInfoTable GetGradeTableByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;

		if(gradeTableByGuid == null)
		{
			InitLoopUp();
		}

		ItemGradeInfoTable itemTable = null;
		gradeTableByGuid.TryGetValue(guid, out itemTable);
		return itemTable;
	}

	public ItemAbsorbInfo GetAbsorbInfoBySourceSlotType(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;
		
		if(itemInfoByGuid == null)
		{
			InitLoopUp();
		}

		ItemAbsorbInfo absorbInfo = null;
		absorbInfoBySourceSlotType.TryGetValue(guid, out absorbInfo);
		return absorbInfo;
	}

	public ItemAbsorbInfo GetAbsorbInfoByDestSlotType(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;
		
		if(absorbInfoByDestSlotType == null)
		{
			InitLoopUp();
		}

		ItemAbsorbInfo absorbInfo = null;
		absorbInfoByDestSlotType.TryGetValue(guid, out absorbInfo);
		return absorbInfo;
	}

	public ShopInfo GetShopInfoByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;

		if(shopInfoByGuid == null)
		{
			InitLoopUp();
		}

		ShopInfo info = null;
		shopInfoByGuid.TryGetValue(guid, out info);
		return info;
	}

	public ShopItemInfo GetShopItemInfoByGuid(string guid)
	{
		if(string.IsNullOrEmpty(guid) == true)
			return null;

		if(shopItemInfoByGuid == null)
		{
			InitLoopUp();
		}

		ShopItemInfo itemInfo = null;
		shopItemInfoByGuid.TryGetValue(guid, out itemInfo);
		return itemInfo;
	}

	public ShopItemInfo GetShopItemInfoByProductID(string productid)
	{
		if(string.IsNullOrEmpty(productid) == true)
			return null;
		
		if(shopItemInfoByProductID == null)
		{
			InitLoopUp();
		}
		
		ShopItemInfo itemInfo = null;
		shopItemInfoByProductID.TryGetValue(productid, out itemInfo);
		return itemInfo;
	}

	/// <summary>
	/// Returns the cached list itself, so a caller that changes it changes what later callers get;
	/// the same holds for the other list getters.
	/// </summary>
	public List<string> GetProductIDList()
	{
		if(productIDList == null)
		{
			InitLoopUp();
		}

		return productIDList;
	}

	public StatisticWeight GetStatisticWeightByType(Statistic.Type type)
	{
		if(statisticWeightByType == null)
		{
			InitLoopUp();
		}

		StatisticWeight statisticWeight = null;
		statisticWeightByType.TryGetValue(type, out statisticWeight);
		return statisticWeight;
	}

	public ItemSlotInfo GetItemSlotInfoByName(string name)
	{
		if(string.IsNullOrEmpty(name) == true)
			return null;
		
		if(itemSlotInfoByName == null)
		{
			InitLoopUp();
		}

		ItemSlotInfo slotInfo = null;
		itemSlotInfoByName.TryGetValue(name, out slotInfo);
		return slotInfo;
	}

	public ItemSlotInfo GetItemSlotInfoByType(string type)
	{
		if(string.IsNullOrEmpty(type) == true)
			return null;
		
		if(itemSlotInfoByType == null)
		{
			InitLoopUp();
		}
		
		ItemSlotInfo slotInfo = null;
		itemSlotInfoByType.TryGetValue(type, out slotInfo);
		return slotInfo;
	}

	public List<ItemInfo> GetManufactureItemList()
	{
		if(manufactureItemList == null)
		{
			InitLoopUp();
		}
		
		return manufactureItemList;
	}

	public List<ItemInfo> GetCharacterItemList()
	{
		if(characterItemList == null)
		{
			InitLoopUp();
		}
		
		return characterItemList;
	}

	/// <summary>
	/// charItemGuid is not checked for null here, and a null key makes TryGetValue throw. An
	/// unknown guid gives null, while a known character with no skills gives an empty list.
	/// </summary>
	public List<ItemInfo> GetCharacterSkillList(string charItemGuid)
	{
		if(characterSkills == null)
		{
            InitLoopUp();
		}

		List<ItemInfo> skills = null;
		characterSkills.TryGetValue(charItemGuid, out skills);
		return skills;
	}

	/// <summary>
	/// Built from the active items without touching the caches, so an id shared by several items
	/// appears once per item.
	/// </summary>
	public string[] GetItemNameList()
	{
		List<string> names = new List<string>();
		this.Iteminfos.ForEach(r => names.Add(r.id));

		return names.ToArray();
	}

	public int GetCharacterToSoulStoneCount(int grade)
	{
		// grade is 1-based, so grade 1 reads element 0. Grade 0 gives index -1, and a grade past
		// the end of the list gives an index out of range; both cases, and a null list, return 30
		// instead.
		int index = grade - 1;
		if(characterToSoulStoneCounts == null || index < 0 || characterToSoulStoneCounts.Count <= index)
		{
			return 30;
		}

		return characterToSoulStoneCounts[index];
	}

	public List<ItemInfo> GetVirtualItemList()
	{
		if(virtualItemList == null)
		{
			InitLoopUp();
		}
		
		return virtualItemList;
	}
}
