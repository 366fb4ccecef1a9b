/// <summary>
/// Plain holder for a tower result's total and per-category points.
/// </summary>
public class TowerResultPoint
{
	public int totalPoint;
	public int clearPoint;
	public int potionUsePoint;
	public int overKillPoint;
	public int bossKillPoint;
	public int killComboPoint;
}
