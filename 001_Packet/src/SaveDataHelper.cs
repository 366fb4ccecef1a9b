/*
 * Defines serializable records for dungeon clears, dungeon progress, raid history, raid dungeons
 * and purchase receipts. Most classes are plain data. A few JsonIgnore properties work from the
 * game clock or look up static dungeon and raid info by guid through Starter.API. ReceiptData also
 * has static helpers that use DataPath to build one file path per purchase uid. Its Save methods
 * write encrypted JSON there, Load reads and decrypts it, and Remove deletes the file.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DungeonClearData
{
    public string dungeon_guid;
    public int star_count;
    public int clear_count;
    public float clear_time = 100000;
    /// <summary>
    /// The private counters are the serialized values, and the public properties wrapping them are
    /// JsonIgnore.
    /// </summary>
    [JsonProperty]
    private int _daily_clear_count;
    [JsonProperty]
    private int _daily_enter_count;
    public DateTime last_clear_time;
    public DateTime last_enter_time;
    public DateTime last_tax_get_time;

    [JsonIgnore]
    public int daily_clear_count
    {
        get
        {
            // The full calendar date is compared, so a last clear on any earlier date, even with
            // the same day number, reports 0. Example: cleared on 3 March, read on 3 April,
            // returns 0.
            if (last_clear_time.Date != Starter.API.Game.Now.Date)
                return 0;

            return _daily_clear_count;
        }
        // The setter does not touch last_clear_time, so a caller must update it too. Otherwise the
        // getter can still return 0: if the count is set to 2 while last_clear_time is yesterday,
        // the getter reads 0.
        set { _daily_clear_count = value; }
    }

    [JsonIgnore]
    public int daily_enter_count
    {
        get
        {
            // Same calendar-date rule as daily_clear_count; the stored count is kept and only
            // reported as 0 on a new day.
            if (last_enter_time.Date != Starter.API.Game.Now.Date)
                return 0;
            return _daily_enter_count;
        }

        // As with daily_clear_count, last_enter_time must also be set for the new value to be
        // reported.
        set { _daily_enter_count = value; }
    }

    public DungeonClearData()
    {
    }
}

[Serializable]
public class DungeonPlayData
{
    [Serializable]
    public class UnitData
    {
        public string enemy_guid;
        public float health;
        public Vector3 position;
        public bool right;

        public UnitData()
        {
        }
    }

    /// <summary>
    /// Each new instance gets a fresh GUID string, and a deserialized uid overwrites it.
    /// </summary>
    public string uid = Guid.NewGuid().ToString();

    [JsonIgnore]
    public DungeonAddress address
    {

        get
        {
            // A null or invalid address is replaced by one for the default dungeon guid and
            // stored, so later reads return that same object.
            if (_address == null || !_address.IsValid())
            {
                _address = new DungeonAddress(Starter.API.Dungeon.info.defaultDungeonGuid);
            }
            return _address;
        }
        set { _address = value; }
    }

    /// <summary>
    /// This backing field, not the address property, is what gets serialized.
    /// </summary>
    [SerializeField, JsonProperty]
    DungeonAddress _address = new DungeonAddress();

    public List<UnitRespawnData> unitRespawnDatas = new List<UnitRespawnData>();
    public List<string> cleared_stages = new List<string>();

    public DungeonPlayData()
    {

    }
}

[Serializable]
public class RaidHistoryData
{
    public string raid_guid;
    public int clear_count;
    public string guid = System.Guid.NewGuid().ToString();

    public RaidHistoryData()
    {
    }
}

[Serializable]
public class RaidDungeonData
{
    [Serializable]
    public class CharacterInfo
    {
        public string character_id;
        public int grade;
        public CharacterInfo()
        {
        }
    }

    [Serializable]
    public class UserData
    {
        public string user_uid;
        public string user_name;
        public CharacterInfo main_character;
        public CharacterInfo sub_character1;
        public CharacterInfo sub_character2;
        public UserData()
        {
        }
    }

    [Serializable]
    public class DamageInfo
    {
        /// <summary>
        /// Despite its name, this field holds the whole UserData record.
        /// </summary>
        public UserData user_uid;
        public float damage;

        public DamageInfo()
        {
        }
    }

    public string raid_guid;
    public string dungeon_uid;
    public string guid = System.Guid.NewGuid().ToString();

    public long founder_user_uid;
    public string founder_character_id;
    public string founder_user_name;

    public List<DamageInfo> damage_infos = new List<DamageInfo>();

    public DateTime found_time;

    /// <summary>
    /// Resolved through raidinfo on every read, so it depends on raid_guid and nothing is cached.
    /// </summary>
    [JsonIgnore]
    public Dungeon dungeon { get { return Starter.API.Dungeon.Get(raidinfo.dungeon_guid); } }

    /// <summary>
    /// Looked up again on each access.
    /// </summary>
    [JsonIgnore]
    public RaidDungeonInfo raidinfo { get { return Starter.API.Raid.Get(raid_guid); } }


    public RaidDungeonData()
    {
    }
}

[Serializable]
public class RaidData
{
    public List<RaidDungeonData> dungeons = new List<RaidDungeonData>();

    public RaidData()
    {
    }
}
[Serializable]
public class ReceiptData
{
    public long purchaseuid;
    public string productid;
    public byte platformtype;
    public string packageName;
    public string priceCode;
    public float priceValue;
    public DateTime purchasedate;
    public string receiptdata; //iap platform이 apple일 경우에만 유효
    public string orderid; //iap platform이 google일 경우에만 유효
    public string token; //iap platform이 google일 경우에만 유효

    /// <summary>
    /// Returns null when no file exists for the uid, or when decryption or deserialization throws.
    /// </summary>
    public static ReceiptData Load(long purchaseuid)
    {
        var targetPath = DataPath(purchaseuid);
        if (System.IO.File.Exists(targetPath))
        {
            //JSON 읽어오는 방식
            string dataAsJson = string.Empty;
            // Decrypts with GameManager.Key, the same key both Save overloads encrypt with.
            dataAsJson = CommonUtil.LoadEncrypted(dataAsJson, targetPath, GameManager.Key);
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptData>(dataAsJson);
            }
            catch (Newtonsoft.Json.JsonSerializationException)
            {
                //로드시 에러가 나면 리턴한다.
                return null;
            }
            catch (System.Exception)
            {
                //로드시 에러가 나면 리턴한다.
                return null;
            }
        }
        return null;
    }

    public static void Remove(long purchaseuid)
    {
        var targetPath = DataPath(purchaseuid);
        if (System.IO.File.Exists(targetPath))
        {
            // A missing file is skipped without error.
            System.IO.File.Delete(targetPath);
        }
    }

    public static string DataPath(long uid)
    {
        // For uid 42 this gives persistentDataPath + "/Receipt_42.dat", so one uid always maps to
        // one file.
        return string.Format("{0}/Receipt_{1}.dat", Application.persistentDataPath, uid);
    }

    /// <summary>
    /// The Google overload fills orderid and token from the receipt and leaves receiptdata null.
    /// </summary>
    public static void Save(long purchaseuid, UnityEngine.Purchasing.Security.GooglePlayReceipt receipt, string pricecode, float pricevalue)
    {
        var data = new ReceiptData()
        {
            purchaseuid = purchaseuid,
            productid = receipt.productID,
            platformtype = 1, // 0 == unknown, 1 == Google Play, 2 == Apple AppStore,
            packageName = Application.identifier,
            purchasedate = receipt.purchaseDate,
            orderid = receipt.transactionID,
            token = receipt.purchaseToken,
            priceCode = pricecode,
            priceValue = pricevalue
        };

        var targetPath = DataPath(purchaseuid);
        // The JSON text is encrypted before it is written, so the file can only be read back
        // through Load with the same key.
        CommonUtil.SaveWithEncrypt(Newtonsoft.Json.JsonConvert.SerializeObject(data), targetPath, GameManager.Key);
    }

    /// <summary>
    /// The Apple overload takes the receipt body as a separate string and leaves orderid and token
    /// null.
    /// </summary>
    public static void Save(long purchaseuid, UnityEngine.Purchasing.Security.AppleInAppPurchaseReceipt receipt,
        string receiptData, string pricecode, float pricevalue)
    {
        var data = new ReceiptData()
        {
            purchaseuid = purchaseuid,
            productid = receipt.productID,
            platformtype = 2, // 0 == unknown, 1 == Google Play, 2 == Apple AppStore,
            packageName = Application.identifier,
            purchasedate = receipt.purchaseDate,
            receiptdata = receiptData,
            priceCode = pricecode,
            priceValue = pricevalue
        };

        var targetPath = DataPath(purchaseuid);
        CommonUtil.SaveWithEncrypt(Newtonsoft.Json.JsonConvert.SerializeObject(data), targetPath, GameManager.Key);
    }
}
