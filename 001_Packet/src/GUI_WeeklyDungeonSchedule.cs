/*
 * Fills a weekday dungeon schedule. For Monday to Friday it shows the first dungeon that opens
 * that day but opens on fewer than five days. The Saturday and Sunday labels list the short
 * weekday names of the found dungeons that also open on that weekend day.
 */
using TMPro;
using UnityEngine;

public class GUI_WeeklyDungeonSchedule : MonoBehaviour
{
  public TextMeshProUGUI Monday;
  public TextMeshProUGUI Tuesday;
  public TextMeshProUGUI Wednesday;
  public TextMeshProUGUI Thursday;
  public TextMeshProUGUI Friday;
  public TextMeshProUGUI Saturday;
  public TextMeshProUGUI Sunday;

  InstanceDungeonInfo FindWeekyDungeonInfo(short flag)
  {
    return InstanceDungeonInfoManager.instance.dungeons.Find(r => {
      // 요일별.
      if ((r.enterWeekFlag & flag) == 0)
        return false;
      // 매일 입장.
      int enterDayCount = 0;
      // Counts the set bits 0 to 6 of enterWeekFlag. A dungeon open on five or more days is
      // treated as daily and skipped, e.g. any five set bits give 5 and exclude it.
      for (int i = 0; i <= 6; i++)
      {
        if ((r.enterWeekFlag & (1 << i)) != 0)
          enterDayCount++;
      }
      if (enterDayCount >= 5)
        return false;

      return true;
    });
  }

  void SetDungeonName(InstanceDungeonInfo info, TextMeshProUGUI text)
  {
    if (text == null)
      return;

    if (info == null)
      text.SetText(string.Empty);
    else
      text.SetText(info.Name);
  }

  string GetEnterDayOfWeek(InstanceDungeonInfo[] infos, short flag)
  {
    string r = string.Empty;
    bool first = true;

    // Index i is both the slot in infos and the suffix of the DayOfWeek_Short_ key, so the slots
    // must stay in Monday to Friday order.
    for (int i = 0; i < 5; i++)
    {
      if (infos[i] == null)
        continue;

      if ((infos[i].enterWeekFlag & flag) == 0)
        continue;

      if (first == false)
        r += ",";
      first = false;

      r += I2.Loc.ScriptLocalization.Get(string.Format("DayOfWeek_Short_{0}", i));
    }
    // The end key is appended even when no dungeon matched.
    r += I2.Loc.ScriptLocalization.Get(string.Format("DayOfWeek_Short_End"));

    return r;
  }

  void Start()
  {
    var infos = new InstanceDungeonInfo[5];
    infos[0] = FindWeekyDungeonInfo((short)WeekEnum.Monday);
    infos[1] = FindWeekyDungeonInfo((short)WeekEnum.Tuesday);
    infos[2] = FindWeekyDungeonInfo((short)WeekEnum.Wednesday);
    infos[3] = FindWeekyDungeonInfo((short)WeekEnum.Thursday);
    infos[4] = FindWeekyDungeonInfo((short)WeekEnum.Friday);

    SetDungeonName(infos[0], Monday);
    SetDungeonName(infos[1], Tuesday);
    SetDungeonName(infos[2], Wednesday);
    SetDungeonName(infos[3], Thursday);
    SetDungeonName(infos[4], Friday);
    if (Saturday != null)
      Saturday.text = GetEnterDayOfWeek(infos, (short)WeekEnum.Saturday);
    if (Sunday != null)
      Sunday.text = GetEnterDayOfWeek(infos, (short)WeekEnum.Sunday);
  }
}
