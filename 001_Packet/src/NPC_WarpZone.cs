/*
 * Registers this NPC's dungeon address in the save's warp zone list when a Unit-tagged collider
 * first touches it, or right away on start in a town stage; talking opens the world map. The
 * address is copied from an NPC_Door on the same object. Children 0 and 1 are shown only while the
 * address is registered. A first activation also shows a localized center message naming the
 * stage.
 */
using I2.Loc;
using UnityEngine;

public class NPC_WarpZone : Unit
{
    private DungeonAddress myAddress;

    void Start()
    {
        if (GameSaveData.instance == null)
        {
            Debug.LogError("There is no GameSaveData");
            return;
        }

        NPC_Door d = GetComponent<NPC_Door>();
        if (d == null)
        {
            Debug.LogError("Not Setting Door");
            return;
        }
        myAddress = d.myAddress;

        if (GameManager.instance.IsCurrentStageTown())
            Binding();
        ShowEffectObjectOfChild(0);
    }

    // 맵 이동 보조도구를 통해 이동해서도 NPC 귀환석에 접촉한 것으로 변정해야 하는 경우에 대비해 함수화 했다.
    private void Binding()
    {
         GameSaveData.instance.warpZoneData.AddWarpZone(myAddress);
    }

    public override void Talk()
    {
        GameManager.instance.ShowWorldMap();
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (myAddress == null)
            return;

        // An address that is already registered skips the effects and the message, so these appear
        // only on first activation.
        if (GameSaveData.instance.warpZoneData.GetWarpZone(myAddress) != null)
            return; // 현재 주소가 저장된 귀환 목록에 이미 있다면 생략.

        if (enabled == false)
            return;

        if (!collision.CompareTag("Unit"))
            return;

        Binding();

        ShowEffectObjectOfChild(1); // On
        ShowEffectObjectOfChild(0); // Off

        ShowMessage();
    }

    void ShowEffectObjectOfChild(int index_)
    {
        if (transform.childCount <= index_)
            return;

        bool isActive = GameSaveData.instance.warpZoneData.GetWarpZone(myAddress) != null;

        GameObject child = transform.GetChild(index_).gameObject;
        child.gameObject.SetActive(isActive);
    }

    void ShowMessage()
    {
        // The message is dropped if the dungeon or its stage can't be found by the stored guids.
        Dungeon dg = DungeonData.instance.dungeons.Find(r => r.guid == myAddress.DungeonGuid);
        if (dg == null)
            return;

        EnemyGroup eg = dg.enemyPattern.stages.Find(r => r.guid == myAddress.StageGuid);
        if (eg == null)
            return;

        Starter.API.Game.ShowCenterMessage(string.Format(ScriptLocalization.Get("ActivateWarp"), eg.Name));
    }
}
