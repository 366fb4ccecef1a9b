using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Starter;

/// <summary>
/// Holds the user's and enemies' PVP data; no behaviour yet.
/// </summary>
public class GUI_PVPList : MonoBehaviour
{
    GUIData_PVPUser myPVPPlayerData;
    List<GUIData_PVPUser> enemyPVPPlayerDatas;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnEnable()
    {
    }
}
