/*
 * Main menu that fills the gold and jewel text from GameManager and, at start, collects the sprite
 * texture of every monster prefab into a list. It also draws an immediate-mode panel of social
 * buttons. When the local social user is authenticated, the panel offers leaderboard and
 * achievement views, score submission and achievement progress reporting, and each callback logs
 * its result. Ready loads the Stage scene on its own.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public class GUI_Menu : MonoBehaviour
{

    public Text textGold;
    public Text textJewel;

    /// <summary>
    /// Height in pixels of each GUILayout button.
    /// </summary>
    private int height = 80;
    public int score = 100;
    private string hightScoreLeaderBoardID = "LEADERBOARD_ID_PLACEHOLDER";
    private string testChieve2 = "ACHIEVEMENT_ID_PLACEHOLDER";
    private List<Texture2D> listPet = new List<Texture2D>();

    void Start()
    {
        // The bool cast uses Unity's object existence check, so a missing or destroyed Text is
        // skipped.
        if ((bool)textGold)
            textGold.text = GameManager.Gold.ToString();

        if ((bool)textJewel)
            textJewel.text = GameManager.Jewel.ToString();

        // Loads every GameObject under Resources/Prefab/Monsters. Each one needs a SpriteRenderer
        // with a sprite somewhere in its children.
        GameObject[] petsObj = Resources.LoadAll<GameObject>("Prefab/Monsters") as GameObject[];
        foreach (GameObject pet in petsObj)
        {

            SpriteRenderer petImgRenderIm = pet.GetComponentInChildren<SpriteRenderer>();
            Texture2D petImg = petImgRenderIm.sprite.texture;
            listPet.Add(petImg);


        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void Ready()
    {
        GameManager.LoadScene("Stage", LoadSceneMode.Single);
    }


    public void OnGUI()
    {
        GUILayout.Space(10);
        // The area starts 200 px right of the screen centre and 250 px from the top, and is 200 px
        // wide and two-thirds of the screen height tall.
        GUILayout.BeginArea(new Rect(Screen.width / 2 + 200, 250, 200, (Screen.height / 1.5f)));
        GUILayout.BeginVertical();
        if (!Social.localUser.authenticated)
        {
        }
        else if (Social.localUser.authenticated)
        {
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("LeaderBoards", GUILayout.Height(height))) Social.ShowLeaderboardUI();
            if (GUILayout.Button("Achievements", GUILayout.Height(height))) Social.ShowAchievementsUI();
            GUILayout.EndHorizontal();
            // Submits the score field to the leaderboard with this id. OnSubmitScore logs whether
            // it succeeded.
            if (GUILayout.Button("Put Score on LeaderBoard", GUILayout.Height(height))) Social.ReportScore(score, hightScoreLeaderBoardID, OnSubmitScore);
            // A progress of 100 reports the achievement as fully completed.
            if (GUILayout.Button("Unlock Achievement", GUILayout.Height(height))) Social.ReportProgress(testChieve2, 100, OnUnlockAC);
            if (GUILayout.Button("SignOut", GUILayout.Height(height)))
            {
            }
        }
        GUILayout.EndVertical();
        GUILayout.EndArea();
    }
    /// <summary>
    /// Logs the login result, then requests achievements and their descriptions, whose callbacks
    /// log how many were loaded.
    /// </summary>
    private void OnAuthCB(bool result)
    {
        Debug.Log("GPGUI: Got Login Response: " + result);
        Social.LoadAchievements(OnLoadAC);
        Social.LoadAchievementDescriptions(OnLoadACDesc);
    }
    public void OnSubmitScore(bool result)
    {
        Debug.Log("GPGUI: OnSubmitScore: " + result);
    }
    public void OnLoadAC(IAchievement[] achievements)
    {
        Debug.Log("GPGUI: Loaded Achievements: " + achievements.Length);
    }
    public void OnLoadACDesc(IAchievementDescription[] acDesc)
    {
        Debug.Log("GPGUI: Loaded Achievement Description: " + acDesc.Length);
    }
    public void OnUnlockAC(bool result)
    {
        Debug.Log("GPGUI: OnUnlockAC " + result);
    }
}
