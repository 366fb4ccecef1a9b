	/*
	 * Converts the game's shared data types to and from a Nettention.Proud.Message, with one Write
	 * and Read overload pair for each type. Every class-typed record goes on the wire as a bool
	 * null flag followed by its fields in a fixed order. Every list goes as an int count followed
	 * by its elements, and every enum goes as its int value. Overloads call each other by type: a
	 * list writer calls the element writer, which calls the writer for each field, down to the
	 * base Marshaler's primitive overloads. A reader must consume the message in exactly the order
	 * its writer produced it, because no field names or lengths are stored.
	 */
	using System.Collections.Generic;
	using Nettention.Proud;


	public partial class GSMarshal : Nettention.Proud.Marshaler {
		/// <summary>
		/// Writes the element count, then each element in index order. A null list is written as
		/// count 0, so the list reader returns an empty list rather than null. For example, a list
		/// of three servers produces the int 3 followed by three ServerData records.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, List<ServerData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			// The count must go out before any element, because the list reader reads this int
			// first to learn how many records follow.
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Creates a new ServerData before it checks the null flag. A record written as null is
		/// therefore read back as a freshly constructed instance, never as null.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ServerData obj) {
			obj = new ServerData();
			bool isNull = false;
			// The leading bool is true when the writer had null. In that case no field data
			// follows, so the reader must stop here to stay aligned with the next value in the
			// message.
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			// The fields must be read in the same order the matching writer emits them:
			// serverType, name, ip, port, groupID, hostID, limitConnection, currentConnection.
			// Inserting, removing or reordering one field on either side shifts every later value,
			// and the rest of the message is then misread.
			Read(msg, out obj.serverType);
			Read(msg, out obj.name);
			Read(msg, out obj.ip);
			Read(msg, out obj.port);
			Read(msg, out obj.groupID);
			Read(msg, out obj.hostID);
			Read(msg, out obj.limitConnection);
			Read(msg, out obj.currentConnection);
		}

		/// <summary>
		/// Reads the count, then that many records, appending each in order, so the result is never
		/// null. A count of zero or less skips the loop, because it runs only while count &gt; i,
		/// and the method returns an empty list. For example, count 2 reads two ServerData records
		/// and returns a two-item list.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out List<ServerData> obj) {
			obj = new List<ServerData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				ServerData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Enums travel as their numeric value. The call names the base Marshaler explicitly, so
		/// the int goes through the primitive int writer.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ServerType obj) {
			int val = (int)obj;
			Marshaler.Write(msg, val);
		}

		/// <summary>
		/// The int is cast back with no range check. A number that matches no named ServerType
		/// member still becomes a ServerType holding that number, and nothing is thrown.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ServerType obj) {
			int val = 0;
			Marshaler.Read(msg, out val);
			obj = (ServerType)val;
		}

		/// <summary>
		/// Mirrors the ShopData reader below. Both must list the same fields in the same order, so
		/// a new ShopData field has to be added at the same position in both.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ShopData obj) {
			// Writes true for null and false otherwise, then returns early for null. A null record
			// therefore costs only the flag on the wire.
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.shopguid);
			// items is written by whichever overload matches its declared type, so its encoding
			// comes from that overload.
			Write(msg, obj.items);
		}

		/// <summary>
		/// Uses the same count-then-elements layout as every list writer here. A null element is
		/// written by the ShopData writer as a lone true flag and comes back from the reader as a
		/// default ShopData at the same index.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, List<ShopData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Returns a new ShopData even for a null record. In that case shopguid and items keep
		/// whatever values the constructor gives them.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ShopData obj) {
			obj = new ShopData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.shopguid);
			Read(msg, out obj.items);
		}

		/// <summary>
		/// The result holds exactly count entries in wire order. Null elements become default
		/// instances, so indexes line up with the sender's list.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out List<ShopData> obj) {
			obj = new List<ShopData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				ShopData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes nine fields after the flag, guid through refreshPrices. The ShopInfo reader takes
		/// them back one for one in this order.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ShopInfo obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.guid);
			Write(msg, obj.name);
			Write(msg, obj.sellpolicy);
			Write(msg, obj.sortpolicy);
			Write(msg, obj.pickpolicy);
			Write(msg, obj.eventTicket);
			Write(msg, obj.groups);
			Write(msg, obj.refreshInterval);
			Write(msg, obj.refreshPrices);
		}

		public static void Write(Nettention.Proud.Message msg, List<ShopInfo> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null record again yields a default ShopInfo. When the flag is false, the nine reads
		/// below must match the writer's sequence exactly.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ShopInfo obj) {
			obj = new ShopInfo();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.guid);
			Read(msg, out obj.name);
			Read(msg, out obj.sellpolicy);
			Read(msg, out obj.sortpolicy);
			Read(msg, out obj.pickpolicy);
			Read(msg, out obj.eventTicket);
			Read(msg, out obj.groups);
			Read(msg, out obj.refreshInterval);
			Read(msg, out obj.refreshPrices);
		}

		public static void Read(Nettention.Proud.Message msg, out List<ShopInfo> obj) {
			obj = new List<ShopInfo>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				ShopInfo item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes four fields after the null flag. shopItemState and deletestate go through
		/// whichever overloads match their declared types.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ShopItemData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.shopitemguid);
			Write(msg, obj.buycount);
			Write(msg, obj.shopItemState);
			Write(msg, obj.deletestate);
		}

		public static void Write(Nettention.Proud.Message msg, List<ShopItemData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		public static void Read(Nettention.Proud.Message msg, out ShopItemData obj) {
			obj = new ShopItemData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.shopitemguid);
			Read(msg, out obj.buycount);
			Read(msg, out obj.shopItemState);
			Read(msg, out obj.deletestate);
		}

		public static void Read(Nettention.Proud.Message msg, out List<ShopItemData> obj) {
			obj = new List<ShopItemData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				ShopItemData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// The value written is the member's numeric value, not its name. Renumbering ShopItemTitle
		/// members changes what the reader reconstructs; renaming them does not.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ShopItemTitle obj) {
			int val = (int)obj;
			Marshaler.Write(msg, val);
		}

		/// <summary>
		/// Casts the received int straight back to ShopItemTitle, as the other enum readers here
		/// do.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ShopItemTitle obj) {
			int val = 0;
			Marshaler.Read(msg, out val);
			obj = (ShopItemTitle)val;
		}

		/// <summary>
		/// The longest record in this file, with twenty-one fields after the null flag.
		/// _sellBeginDate sits between sellPeriod and sellDuration and is written like any other
		/// field, so the reader must read it at that same position.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, ShopItemInfo obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.guid);
			Write(msg, obj.item);
			Write(msg, obj.prices);
			Write(msg, obj.buyCountResetTimerType);
			Write(msg, obj.sellPeriod);
			Write(msg, obj._sellBeginDate);
			Write(msg, obj.sellDuration);
			Write(msg, obj.gachaItem);
			Write(msg, obj.liveEventProduct);
			Write(msg, obj.eventid);
			Write(msg, obj.buyCount);
			Write(msg, obj.hideWhenSoldOut);
			Write(msg, obj.discountrate);
			Write(msg, obj.order);
			Write(msg, obj.title);
			Write(msg, obj.productId);
			Write(msg, obj.eventTime);
			Write(msg, obj.ignoreInventorySlot);
			Write(msg, obj.gachaReopenItem);
			Write(msg, obj.doNotOpenBox);
			Write(msg, obj.blockItems);
		}

		public static void Write(Nettention.Proud.Message msg, List<ShopItemInfo> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads the same twenty-one fields in the writer's order. If one read consumes a different
		/// amount than its writer produced, every later field is misread, and so is every later
		/// record in an enclosing list.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out ShopItemInfo obj) {
			obj = new ShopItemInfo();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.guid);
			Read(msg, out obj.item);
			Read(msg, out obj.prices);
			Read(msg, out obj.buyCountResetTimerType);
			Read(msg, out obj.sellPeriod);
			Read(msg, out obj._sellBeginDate);
			Read(msg, out obj.sellDuration);
			Read(msg, out obj.gachaItem);
			Read(msg, out obj.liveEventProduct);
			Read(msg, out obj.eventid);
			Read(msg, out obj.buyCount);
			Read(msg, out obj.hideWhenSoldOut);
			Read(msg, out obj.discountrate);
			Read(msg, out obj.order);
			Read(msg, out obj.title);
			Read(msg, out obj.productId);
			Read(msg, out obj.eventTime);
			Read(msg, out obj.ignoreInventorySlot);
			Read(msg, out obj.gachaReopenItem);
			Read(msg, out obj.doNotOpenBox);
			Read(msg, out obj.blockItems);
		}

		/// <summary>
		/// A ShopItemInfo list with a count of 0 returns at once. Any other count reads each record
		/// in turn, and each record starts with its own null flag.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out List<ShopItemInfo> obj) {
			obj = new List<ShopItemInfo>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				ShopItemInfo item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes the two identifiers first, then current_position and character_sync through their
		/// own type overloads. The reader below takes them back in the same four-step order.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, SpawnedEnemyData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.enemyGuid);
			Write(msg, obj.championMonsterID);
			Write(msg, obj.current_position);
			Write(msg, obj.character_sync);
		}

		public static void Write(Nettention.Proud.Message msg, List<SpawnedEnemyData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null enemy record becomes a default SpawnedEnemyData, so its enemyGuid holds whatever
		/// the constructor leaves.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out SpawnedEnemyData obj) {
			obj = new SpawnedEnemyData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.enemyGuid);
			Read(msg, out obj.championMonsterID);
			Read(msg, out obj.current_position);
			Read(msg, out obj.character_sync);
		}

		public static void Read(Nettention.Proud.Message msg, out List<SpawnedEnemyData> obj) {
			obj = new List<SpawnedEnemyData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				SpawnedEnemyData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// groupData, statistic and position are written by the overloads for their declared types,
		/// and lookRight closes the record.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, SpawnedPlayerData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.groupData);
			Write(msg, obj.statistic);
			Write(msg, obj.position);
			Write(msg, obj.lookRight);
		}

		public static void Write(Nettention.Proud.Message msg, List<SpawnedPlayerData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null player record yields a default instance whose nested members are left as the
		/// constructor sets them. Code reading groupData or position should not assume they were
		/// filled from the message.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out SpawnedPlayerData obj) {
			obj = new SpawnedPlayerData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.groupData);
			Read(msg, out obj.statistic);
			Read(msg, out obj.position);
			Read(msg, out obj.lookRight);
		}

		public static void Read(Nettention.Proud.Message msg, out List<SpawnedPlayerData> obj) {
			obj = new List<SpawnedPlayerData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				SpawnedPlayerData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes ten fields, with id first and guid last. maxEnterCount and chargeTime_Sec are
		/// passed through as stored, with no conversion or range check on either side.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimeRankInfo obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.id);
			Write(msg, obj.maxLevel);
			Write(msg, obj.name);
			Write(msg, obj.maxEnterCount);
			Write(msg, obj.chargeTime_Sec);
			Write(msg, obj.levelExp);
			Write(msg, obj.description);
			Write(msg, obj.dungeonGuid);
			Write(msg, obj.bossGuid);
			Write(msg, obj.guid);
		}

		public static void Write(Nettention.Proud.Message msg, List<TimeRankInfo> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// The reads after the flag follow the writer's ten-field order. Adding a field to
		/// TimeRankInfo means changing both methods at the same position.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TimeRankInfo obj) {
			obj = new TimeRankInfo();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.id);
			Read(msg, out obj.maxLevel);
			Read(msg, out obj.name);
			Read(msg, out obj.maxEnterCount);
			Read(msg, out obj.chargeTime_Sec);
			Read(msg, out obj.levelExp);
			Read(msg, out obj.description);
			Read(msg, out obj.dungeonGuid);
			Read(msg, out obj.bossGuid);
			Read(msg, out obj.guid);
		}

		public static void Read(Nettention.Proud.Message msg, out List<TimeRankInfo> obj) {
			obj = new List<TimeRankInfo>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TimeRankInfo item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// A wrapper with one field. Its encoding is the null flag followed by whatever the
		/// overload for timeRanks writes.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimeRankInfoManager obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.timeRanks);
		}

		public static void Write(Nettention.Proud.Message msg, List<TimeRankInfoManager> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// For a null record, the returned manager's timeRanks is whatever the constructor assigns,
		/// not a value read from the message.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TimeRankInfoManager obj) {
			obj = new TimeRankInfoManager();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.timeRanks);
		}

		public static void Read(Nettention.Proud.Message msg, out List<TimeRankInfoManager> obj) {
			obj = new List<TimeRankInfoManager>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TimeRankInfoManager item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes uid, type, param, guid and lastupdatedate in that order. type goes through the
		/// overload that matches its declared type.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimerData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.uid);
			Write(msg, obj.type);
			Write(msg, obj.param);
			Write(msg, obj.guid);
			Write(msg, obj.lastupdatedate);
		}

		public static void Write(Nettention.Proud.Message msg, List<TimerData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		public static void Read(Nettention.Proud.Message msg, out TimerData obj) {
			obj = new TimerData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.uid);
			Read(msg, out obj.type);
			Read(msg, out obj.param);
			Read(msg, out obj.guid);
			Read(msg, out obj.lastupdatedate);
		}

		public static void Read(Nettention.Proud.Message msg, out List<TimerData> obj) {
			obj = new List<TimerData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TimerData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// TimerType uses the shared enum encoding: for example, a member with numeric value 2 is
		/// written as the int 2.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimerType obj) {
			int val = (int)obj;
			Marshaler.Write(msg, val);
		}

		/// <summary>
		/// The int 2 read here is cast back to whatever TimerType member has value 2, or to an
		/// unnamed value if there is none.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TimerType obj) {
			int val = 0;
			Marshaler.Read(msg, out val);
			obj = (TimerType)val;
		}

		/// <summary>
		/// Writes six fields: timerType, resetType, hour, min, sec and eDayOfWeek. The time parts
		/// are written as given, with no check that they fall in clock ranges.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimerInfo obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.timerType);
			Write(msg, obj.resetType);
			Write(msg, obj.hour);
			Write(msg, obj.min);
			Write(msg, obj.sec);
			Write(msg, obj.eDayOfWeek);
		}

		public static void Write(Nettention.Proud.Message msg, List<TimerInfo> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads the six timer fields in the writer's order after the null flag. A null record
		/// returns a default TimerInfo.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TimerInfo obj) {
			obj = new TimerInfo();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.timerType);
			Read(msg, out obj.resetType);
			Read(msg, out obj.hour);
			Read(msg, out obj.min);
			Read(msg, out obj.sec);
			Read(msg, out obj.eDayOfWeek);
		}

		public static void Read(Nettention.Proud.Message msg, out List<TimerInfo> obj) {
			obj = new List<TimerInfo>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TimerInfo item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// contentsResetTime comes before timerInfos. Swapping them on one side only would hand one
		/// field's data to the other field's reader.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TimerInfoManager obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.contentsResetTime);
			Write(msg, obj.timerInfos);
		}

		public static void Write(Nettention.Proud.Message msg, List<TimerInfoManager> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Mirrors the writer's two-field order. A null record skips both reads.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TimerInfoManager obj) {
			obj = new TimerInfoManager();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.contentsResetTime);
			Read(msg, out obj.timerInfos);
		}

		public static void Read(Nettention.Proud.Message msg, out List<TimerInfoManager> obj) {
			obj = new List<TimerInfoManager>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TimerInfoManager item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes fifteen fields, from dungeonid to rank, with character1, character2 and
		/// character3 one after another. The reader must list them in the same order.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, TowerRankData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.dungeonid);
			Write(msg, obj.point);
			Write(msg, obj.stage);
			Write(msg, obj.playtime);
			Write(msg, obj.groupuid);
			Write(msg, obj.useruid);
			Write(msg, obj.grouplevel);
			Write(msg, obj.nickname);
			Write(msg, obj.guildname);
			Write(msg, obj.guilduid);
			Write(msg, obj.power);
			Write(msg, obj.character1);
			Write(msg, obj.character2);
			Write(msg, obj.character3);
			Write(msg, obj.rank);
		}

		public static void Write(Nettention.Proud.Message msg, List<TowerRankData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null record becomes a default TowerRankData. A ranking list that contains null entries
		/// therefore reads back with placeholder entries at the same indexes, not with gaps.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out TowerRankData obj) {
			obj = new TowerRankData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.dungeonid);
			Read(msg, out obj.point);
			Read(msg, out obj.stage);
			Read(msg, out obj.playtime);
			Read(msg, out obj.groupuid);
			Read(msg, out obj.useruid);
			Read(msg, out obj.grouplevel);
			Read(msg, out obj.nickname);
			Read(msg, out obj.guildname);
			Read(msg, out obj.guilduid);
			Read(msg, out obj.power);
			Read(msg, out obj.character1);
			Read(msg, out obj.character2);
			Read(msg, out obj.character3);
			Read(msg, out obj.rank);
		}

		/// <summary>
		/// Example: a count of 10 reads ten ranking records, and the returned list preserves the
		/// sender's order, so position 0 is the first record written.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out List<TowerRankData> obj) {
			obj = new List<TowerRankData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				TowerRankData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// WeekEnum is written as its int value, like every other enum here.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, WeekEnum obj) {
			int val = (int)obj;
			Marshaler.Write(msg, val);
		}

		/// <summary>
		/// No range check on the cast: any int read becomes a WeekEnum value.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out WeekEnum obj) {
			int val = 0;
			Marshaler.Read(msg, out val);
			obj = (WeekEnum)val;
		}

		/// <summary>
		/// Writes nine fields for a messenger user, from useruid to address, after the null flag.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.MessengerUserData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.useruid);
			Write(msg, obj.groupuid);
			Write(msg, obj.nickname);
			Write(msg, obj.characterLevel);
			Write(msg, obj.characterGUID);
			Write(msg, obj.guilduid);
			Write(msg, obj.partyuid);
			Write(msg, obj.gameServerID);
			Write(msg, obj.address);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.MessengerUserData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads the nine fields in the writer's order, with gameServerID and address last. A null
		/// record returns a default instance.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.MessengerUserData obj) {
			obj = new Packet.MessengerUserData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.useruid);
			Read(msg, out obj.groupuid);
			Read(msg, out obj.nickname);
			Read(msg, out obj.characterLevel);
			Read(msg, out obj.characterGUID);
			Read(msg, out obj.guilduid);
			Read(msg, out obj.partyuid);
			Read(msg, out obj.gameServerID);
			Read(msg, out obj.address);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.MessengerUserData> obj) {
			obj = new List<Packet.MessengerUserData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.MessengerUserData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// chatUserData is a nested value written by its own overload before type, message and
		/// emoticonID. Its full encoding must be consumed before type can be read.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.ChatData obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.chatUserData);
			Write(msg, obj.type);
			Write(msg, obj.message);
			Write(msg, obj.emoticonID);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.ChatData> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads chatUserData first, then the three remaining fields, matching the writer.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.ChatData obj) {
			obj = new Packet.ChatData();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.chatUserData);
			Read(msg, out obj.type);
			Read(msg, out obj.message);
			Read(msg, out obj.emoticonID);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.ChatData> obj) {
			obj = new List<Packet.ChatData>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.ChatData item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes itemuid, then count. This count field belongs to the record and is separate from
		/// the element count that the list writer below puts in front of the whole list.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.ItemUseCount obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.itemuid);
			Write(msg, obj.count);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.ItemUseCount> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null record returns a default ItemUseCount. Otherwise the two fields are read in the
		/// writer's order.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.ItemUseCount obj) {
			obj = new Packet.ItemUseCount();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.itemuid);
			Read(msg, out obj.count);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.ItemUseCount> obj) {
			obj = new List<Packet.ItemUseCount>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.ItemUseCount item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes two fields, uid then productid, after the null flag.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.PurchaseReserved obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.uid);
			Write(msg, obj.productid);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.PurchaseReserved> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Mirrors the PurchaseReserved writer's two-field order.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.PurchaseReserved obj) {
			obj = new Packet.PurchaseReserved();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.uid);
			Read(msg, out obj.productid);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.PurchaseReserved> obj) {
			obj = new List<Packet.PurchaseReserved>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.PurchaseReserved item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Writes one character's state, characteruid, hp and mp, in that order.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.InfinityTowerPlaying_Character obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.characteruid);
			Write(msg, obj.hp);
			Write(msg, obj.mp);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.InfinityTowerPlaying_Character> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads characteruid, hp and mp in the writer's order. A null entry becomes a default
		/// character record.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.InfinityTowerPlaying_Character obj) {
			obj = new Packet.InfinityTowerPlaying_Character();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.characteruid);
			Read(msg, out obj.hp);
			Read(msg, out obj.mp);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.InfinityTowerPlaying_Character> obj) {
			obj = new List<Packet.InfinityTowerPlaying_Character>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.InfinityTowerPlaying_Character item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// Uses the same three-field layout as the character record, but keyed by monsterguid
		/// instead of characteruid.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.InfinityTowerPlaying_Monster obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.monsterguid);
			Write(msg, obj.hp);
			Write(msg, obj.mp);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.InfinityTowerPlaying_Monster> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// Reads monsterguid, hp and mp in the writer's order after the null flag.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.InfinityTowerPlaying_Monster obj) {
			obj = new Packet.InfinityTowerPlaying_Monster();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.monsterguid);
			Read(msg, out obj.hp);
			Read(msg, out obj.mp);
		}

		public static void Read(Nettention.Proud.Message msg, out List<Packet.InfinityTowerPlaying_Monster> obj) {
			obj = new List<Packet.InfinityTowerPlaying_Monster>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.InfinityTowerPlaying_Monster item;
				Read(msg, out item);
				obj.Add(item);
			}
		}

		/// <summary>
		/// The top-level tower record. It writes dungeonid, then characters and monsters, each
		/// through the overload for its declared type, and the reader below takes them back in that
		/// order.
		/// </summary>
		public static void Write(Nettention.Proud.Message msg, Packet.InfinityTowerPlaying obj) {
			Write(msg, obj == null);	if (obj == null) return;
			Write(msg, obj.dungeonid);
			Write(msg, obj.characters);
			Write(msg, obj.monsters);
		}

		public static void Write(Nettention.Proud.Message msg, List<Packet.InfinityTowerPlaying> obj) {
			int count = 0;
			if(obj != null) {
				count = obj.Count;				
			}
			Write(msg, count);
			for (int i = 0; count > i; ++i) {
				Write(msg, obj[i]); 
			}
		}

		/// <summary>
		/// A null record returns a default InfinityTowerPlaying with no fields read. Otherwise
		/// dungeonid is read first, and characters and monsters follow with their complete nested
		/// encodings.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out Packet.InfinityTowerPlaying obj) {
			obj = new Packet.InfinityTowerPlaying();
			bool isNull = false;
			Read(msg, out isNull);
			if(isNull) {
				return;
			}
			Read(msg, out obj.dungeonid);
			Read(msg, out obj.characters);
			Read(msg, out obj.monsters);
		}

		/// <summary>
		/// Example: a count of 0 returns an empty list and reads nothing further. A count of 3
		/// reads three InfinityTowerPlaying records, each starting with its own null flag.
		/// </summary>
		public static void Read(Nettention.Proud.Message msg, out List<Packet.InfinityTowerPlaying> obj) {
			obj = new List<Packet.InfinityTowerPlaying>();
			int count = 0;
			Read(msg, out count);
			for (int i = 0; count > i; ++i) {
				Packet.InfinityTowerPlaying item;
				Read(msg, out item);
				obj.Add(item);
			}
		}
	}
