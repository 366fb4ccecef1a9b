/*
 * Drives a UI element that offers to spawn the character an item grants, and reports the server's
 * answer. Awake binds to the item data and caches its ItemInfo, OnEnable binds to inventory
 * changes, and both paths end in Refresh, which fires CanSpawn or CanNotSpawn. Spawn registers an
 * acknowledgment handler and then sends the request with the item's guid. That handler removes
 * itself, waits one frame, then fires SpawnSuccess or SpawnFailed depending on the error code.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using Starter;
using API = Starter.API;
using Nettention.Proud;
using Starter.Servers;
using Packet;

internal class GUIExt_Item_SpawnCharacter : MonoBehaviour
{
    public GUIData_Item itemdata;
    public UnityEvent CanSpawn;
    public UnityEvent CanNotSpawn;
    public UnityEvent SpawnSuccess;
    public UnityEvent SpawnFailed;

    ItemInfo iteminfo;

    /// <summary>
    /// Hero Spawn.
    /// </summary>
    public void Spawn()
    {
        if(iteminfo == null)
        {
            Debug.LogError("there is no iteminfo.");
            return;
        }

        // The handler is added before the request goes out, so the acknowledgment cannot arrive
        // with nothing listening. Each call adds one subscription, which is removed again once an
        // acknowledgment is handled.
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SpawnCharacter] += new GameServer.RmiEventHandler.HandlerDelegateWithError(OnSpawnComplete);
        GameServer.Proxy.Req_SpawnCharacter(HostID.HostID_Server, RmiContext.ReliableSend, iteminfo.guid);
    }

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void OnEnable()
    {
        API.Inventory.inventory.Changed += Inventory_Changed;
        Inventory_Changed();
    }

    private void OnDisable()
    {
        //Forced Quit 
        if (API.Inventory.inventory == null)
            return;

        API.Inventory.inventory.Changed -= Inventory_Changed;
    }

    private void OnSpawnComplete(ErrorCode err)
    {
        // A freshly created delegate still removes the one added in Spawn, because delegate
        // equality compares the target and the method.
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SpawnCharacter] -= new GameServer.RmiEventHandler.HandlerDelegateWithError(OnSpawnComplete);
        // 1 frame delay. If the game data was saved, you need one frame to get the latest data.
        StartCoroutine( DelayedProcess( err ) );
    }

    IEnumerator DelayedProcess( ErrorCode err )
    {
        // wait 1 frame.
        yield return null;

        if(err == ErrorCode.OK)
        {
            SpawnSuccess.Invoke();
        }
        else
        {
            SpawnFailed.Invoke();
        }
    }

    private void Inventory_Changed()
    {
        Refresh();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        iteminfo = obj.ItemInfo;
        Refresh();
    }

    void Refresh()
    {
        if(iteminfo == null)
        {
            return;
        }

        // Spawning is offered only when the inventory holds no item for this character_guid yet
        // and CheckPrice(iteminfo, 1) passes. A null iteminfo returns earlier, so neither event
        // fires.
        if(API.Inventory.GetCharacterItem(iteminfo.character_guid) == null
           && API.Game.CheckPrice(iteminfo, 1))
        {
            CanSpawn.Invoke();
        }
        else
        {
            CanNotSpawn.Invoke();
        }
    }
}
