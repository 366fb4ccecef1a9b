/*
 * Runs the reward-box picking step shown after a party dungeon stage. InitResult stores the
 * dungeon and stage and resets every box. A box calls OpenBox, which locks all buttons, remembers
 * that box and asks the server for the reward. OnAck_SelectInstanceDungeonReward then releases the
 * lock, re-enables the buttons after a delay and, on success, hands the reward to the box. It also
 * sets the price of the next open from the stage's extra-reward price list. Only one request can
 * be pending at a time.
 */
using System.Collections;
using System.Collections.Generic;
using Packet;
using UnityEngine;

/// <summary>
/// 파티 던전 보상 리스트
/// </summary>
public class GUI_PartyDungeonRewardBoxList : MonoBehaviour
{
    public Animator anim;
    public List<GUI_PartyDungeonRewardBox> rewardBoxs;

    /// <summary>
    /// Non-null only while a reward request is pending; OpenBox uses it as a lock and the ack hands
    /// the reward to it.
    /// </summary>
    private GUI_PartyDungeonRewardBox openingBox = null;
    InstanceDungeonInfo info;
    InstanceDungeonStage stage;
    /// <summary>
    /// Number of successful opens since InitResult; it indexes stage.extraRewardPrice to find the
    /// price of the next open.
    /// </summary>
    int openCount = 0;

    /// <summary>
    /// 최초에 결과 UI를 초기화
    /// </summary>
    public void InitResult(InstanceDungeonInfo info, InstanceDungeonStage stage)
    {
        this.info = info;
        this.stage = stage;

        // Restarting at zero makes the price sequence begin again from the first entry for the new
        // stage.
        openCount = 0;
        // 보물을 초기화
        foreach (var item in rewardBoxs)
        {
            item.Init(this);
        }
    }

    #region Unity
    private void Awake()
    {
        foreach (var item in rewardBoxs)
        {
            // The back-reference is set in Awake, so boxes can reach this list before InitResult
            // runs.
            item.rewardBoxList = this;
        }

        // Subscribed in Awake and removed only in OnDestroy, so acks are still handled while the
        // object is inactive.
        Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectInstanceDungeonReward] += OnAck_SelectInstanceDungeonReward;
    }

    void OnDestroy()
    {
        Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectInstanceDungeonReward] -= OnAck_SelectInstanceDungeonReward;
    }
    #endregion

    private void OnAck_SelectInstanceDungeonReward(ErrorCode errorCode, object param)
    {
        // The box is captured and the lock cleared before the error check, so a failed request
        // also allows a new OpenBox and re-enables the buttons.
        var box = openingBox;
        openingBox = null;
        StartCoroutine(DelayEnableButton());

        // On error the box is not told anything and openCount stays the same, so the next attempt
        // uses the same price.
        if (errorCode != ErrorCode.OK)
        {
            if (anim != null)
                anim.SetTrigger("ButtonAppear");

            return;
        }

        // The reward is the first entry of the list; a missing or empty list passes null to the
        // box.
        List<ItemSimple> rewardList = param as List<ItemSimple>;
        ItemSimple reward = null;
        if (rewardList != null && !rewardList.IsEmpty())
            reward = rewardList[0];

        box.OnAck_OpenBox(reward);

        // ButtonAppear fires on success only for the first open; on error it fires every time.
        if (openCount == 0 && anim != null)
            anim.SetTrigger("ButtonAppear");

        // Example: with two extra prices, the 1st success sets price[0], the 2nd sets price[1],
        // and from the 3rd on the boxes keep price[1].
        if (openCount >= 0 && openCount < stage.extraRewardPrice.Count)
        {
            Price price = stage.extraRewardPrice[openCount];
            foreach (var item in rewardBoxs)
            {
                item.SetPrice(price);
            }
        }

        openCount++;
    }

    // 버튼 교체 애니메이션과 겹치므로 지연시간을 줌.
    IEnumerator DelayEnableButton()
    {
        yield return new WaitForSeconds(0.5f);

        foreach (var item in rewardBoxs)
        {
            item.EnableButton();
        }
    }

    /// <summary>
    /// 박스를 오픈
    /// </summary>
    /// <param name="box"></param>
    public void OpenBox(GUI_PartyDungeonRewardBox box)
    {
        // Clicks that arrive while a request is pending are ignored.
        if (openingBox != null)
            return;

        foreach (var item in rewardBoxs)
        {
            item.DisableButton();
        }

        openingBox = box;

        // 보상 수령
        Starter.Servers.GameServer.Proxy.Req_SelectInstanceDungeonReward(Const.ServerID, Nettention.Proud.RmiContext.ReliableSend, info.id, stage.id);
    }
}
