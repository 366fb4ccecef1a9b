/*
 * World map panel. On enable it hides every world and local entry and both info panels. It then
 * shows the world entry whose GUIData_Local dungeonGuid equals the player's current dungeon and
 * names that dungeon. GameManager's world and local selection events, subscribed while enabled,
 * write the chosen name and reveal the matching info panel.
 */
using UnityEngine;
using TMPro;

public class GUI_WorldMap : MonoBehaviour
{
    public GameObject worldMap;
    public GameObject[] worldList;

    public GameObject[] loaclList;

    public GameObject dungeonInfo;
    public GameObject localInfo;

    public TextMeshProUGUI dungeonName;
    public TextMeshProUGUI localName;

    void OnEnable()
    {
        GameManager.OnSelectWorldMap += GameManager_OnSelectWorldMap;
        GameManager.OnSelectLocalMap += GameManager_OnSelectLocalMap;

        // CloseAll runs before Init so only the current dungeon's entry is left shown.
        CloseAll();
        Init();
    }

    void OnDisable()
    {
        GameManager.OnSelectWorldMap -= GameManager_OnSelectWorldMap;
        GameManager.OnSelectLocalMap -= GameManager_OnSelectLocalMap;
    }

    private void GameManager_OnSelectWorldMap(string name)
    {
        if (dungeonName != null)
        {
            dungeonName.text = name;
        }
        if (dungeonInfo != null)
        {
            dungeonInfo.SetActive(true);
        }
    }

    private void GameManager_OnSelectLocalMap(string name)
    {
        if (localName != null)
        {
            localName.text = name;
        }
        if (localInfo != null)
        {
            localInfo.SetActive(true);
        }
    }

    void Init()
    {
        // With no current position, everything stays hidden.
        if (GameManager.CurrentPosition == null)
            return;

        foreach (GameObject obj in worldList)
        {
            GUIData_Local localData = obj.GetComponent<GUIData_Local>();
            if(localData == null)
                continue;

            DoozyUI.UIElement uiElement = obj.GetComponent<DoozyUI.UIElement>();
            if(uiElement == null)
                continue;

            // A match reuses the selection handler, so the current dungeon's name appears in
            // dungeonInfo as if it had been picked.
            if(GameManager.CurrentPosition.DungeonGuid == localData.dungeonGuid)
            {
                uiElement.Show(false);

                Dungeon dungeon = DungeonData.instance.dungeons.Find(r => r.guid == GameManager.CurrentPosition.DungeonGuid);
                if( dungeon != null )
                {
                    GameManager_OnSelectWorldMap(dungeon.Name); 
                }
            }
        }
    }

    public void CloseAll()
    {
        CloseLocalList();

        foreach ( GameObject obj in worldList )
        {
            DoozyUI.UIElement uiElement = obj.GetComponent<DoozyUI.UIElement>();
            if (uiElement == null)
                continue;

            uiElement.Hide(false);
        }

        if(dungeonInfo != null)
        {
            dungeonInfo.SetActive(false);
        }
    }

    public void CloseLocalList()
    {
        // Hides the UIElement on each direct child of every local list root; the roots themselves
        // are left as they are.
        foreach(GameObject obj in loaclList)
        {
            for(int i = 0; i < obj.transform.GetChildCount(); ++i)
            {
                Transform child = obj.transform.GetChild(i);

                DoozyUI.UIElement uiElement = child.GetComponent<DoozyUI.UIElement>();
                if (uiElement == null)
                    continue;

                uiElement.Hide(false);
            }
        }

        if(localInfo != null)
        {
            localInfo.SetActive(false);
        }
    }
}
