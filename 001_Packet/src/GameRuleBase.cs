/*
 * Abstract stage rule bound to one play instance. Subclasses must implement Active and Deactive
 * and may override hooks whose defaults are neutral values.
 */
using Packet;

public abstract class GameRuleBase
{
	public GameRuleBase(GamePlayInstance _playInstance) { playInstance = _playInstance; }
	public abstract void Active();
	public abstract void Deactive();

	public GamePlayInstance playInstance { get; set; }
	public virtual void OnFinishLoading() { }
	public virtual void OnFinishReady() { }
	public virtual float GetReadyTime_sec() { return 0; }
	public virtual float GetTimeLimit_sec() { return 0; }
	/// <summary>
	/// By default the level passed in is kept.
	/// </summary>
	public virtual int GetMonsterLevel(int currLevel) { return currLevel; }
	/// <summary>
	/// Returning false reports no override, so hp and mp stay as the caller passed them.
	/// </summary>
	public virtual bool GetMonsterHPMP(string monsterguid, ref float hp, ref float mp) { return false; }
	public virtual int GetStartWave() { return 0; }
	public virtual int GetCurrentWave() { return 0; }
	public virtual int GetMaxWave() { return 0; }
	public virtual int GetRemainTimeLimit_sec() { return 0; }
	public virtual float GetProgress() { return 0; }
	public virtual void OnMonsterDie(bool isBoss) { }
	public virtual void StageResultFromServer(bool clear, bool fail) { }
	public virtual bool IsClear() { return false; }
	/// <summary>
	/// By default revival is allowed, there is no auto next stage AI and there is no ghost
	/// observer.
	/// </summary>
	public virtual bool IsEnableRevival() { return true; }
	public virtual bool IsAutoNextStageAI() { return false; }
	public virtual bool IsGhostObserver() { return false; }
}
