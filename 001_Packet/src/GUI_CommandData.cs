/*
 * Navigation parameters passed to GUI_Command handlers; id3 starts at -1, and every other field
 * starts at its type default.
 */
using UnityEngine;
using I2.Loc;

public class GUI_CommandData
{
    public string sceneName;
    public long uid;
    public string guid;
    public int count;
    public int id1;
    public int id2;
    public int id3 = -1;
    public RankType rankType;
    public CharacterGroup eCharacterGroupType;
    public string windowName;
}
