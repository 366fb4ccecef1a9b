/*
 * Asset holding the patch URL, Google client id and default language, edited through the
 * Inspector.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "GameConfig.asset", menuName = "GameConfig", order = 1)]
public class GameConfig : ScriptableObject
{
    public string patchUrl;
    public string googleClientID;

    [LanguageSelector]
    public string defaultLanguage;
}
