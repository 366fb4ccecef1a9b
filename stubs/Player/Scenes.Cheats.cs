// Stand-in for the game's cheat panel scene (stubs/, not the engine's scenes): the developers' panel over the game.
public static partial class Scenes
{
    /// <summary>The developers' panel, loaded with the game and drawn over it (its OnGUI); `press LABEL` presses its buttons.</summary>
    static readonly bool s_CheatWindows = Window("Cheat_UI", () => Root<Cheat_UI>("Cheat_UI"), true);
}
