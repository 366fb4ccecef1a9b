using System;
using UnityEngine;
using I2.Loc;
using TMPro;

public class GUIData_GuildMessageBox : MonoBehaviour
{
    public TextMeshProUGUI guildName;
    private long _guilduid;

    /// <summary>
    /// Static event, so any subscriber hears every guild selection; subscribers must unsubscribe
    /// themselves.
    /// </summary>
    public static event Action<long> OnSelectGuildData = null;
    public long guilduid { get => _guilduid; set => _guilduid = value; }

    public void Select()
    {
    }

    public static void SelectGuild(long guilduid)
    {
        if(OnSelectGuildData != null)
        {
            OnSelectGuildData.Invoke(guilduid);
        }
    }


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

}
