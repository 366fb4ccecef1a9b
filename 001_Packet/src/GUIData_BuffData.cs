/*
 * Displays one buff: icon, fill-rate overlay, name, description and a countdown label. Each setter
 * skips its widget when that widget is unassigned. SetBuffData copies a BuffData's id, name, time
 * and description. The icon and the fill rate are set separately through BuffIcon and TimeRate.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_BuffData : MonoBehaviour
{
  [HideInInspector]
  public int buffID;

  public Image imageBuffIcon;
  public Image imageBuffIconRate;
  public TextMeshProUGUI name;
  public TextMeshProUGUI textCountDown;
  public TextMeshProUGUI description;

  public string BuffName
  {
    get { return name != null ? name.text : string.Empty; }
    set
    {
      if (name != null)
        name.text = value;
    }
  }

  public string Description
  {
    get { return description != null ? description.text : string.Empty; }
    set
    {
      if (description != null)
        description.text = value;
    }
  }

  public Sprite BuffIcon
  {
    get { return imageBuffIcon != null ? imageBuffIcon.sprite : null; }
    set {
      // The same sprite goes to both images so the rate overlay matches the icon.
      if(imageBuffIcon != null)
        imageBuffIcon.sprite = value;
      if(imageBuffIconRate != null)
        imageBuffIconRate.sprite = value;
    }
  }
  
  public float TimeRate { set{ if(imageBuffIconRate != null)imageBuffIconRate.fillAmount = value; }}

  public float CountDown
  {
    set
    {
      if (textCountDown != null)
      {
        // A negative time clears the label.
        if (value < 0)
        {
          textCountDown.text = string.Empty;
          return;
        }

        TimeSpan span = TimeSpan.FromSeconds(value); ;

        // Shows only the largest nonzero unit: 5400 seconds becomes 01H, 150 becomes 02M, and 42.5
        // becomes 42.5S.
        if (span.Hours > 0)
        {
          textCountDown.text = string.Format("{0:D2}H", span.Hours);
        }
        else if (span.Minutes > 0)
        {
          textCountDown.text = string.Format("{0:D2}M", span.Minutes);
        }
        else if (span.Seconds >= 0)
        {
          textCountDown.text = string.Format("{0:N1}S", span.TotalSeconds);
        }
      }
    }


  }

  public void SetBuffData(BuffData buffData)
  {
    // A null buffData leaves the previous values in place.
    if (buffData == null)
      return;

    buffID = buffData.buffID;
    BuffName = buffData.Name;
    CountDown = buffData.time;
    Description = buffData.Description;
  }
}
