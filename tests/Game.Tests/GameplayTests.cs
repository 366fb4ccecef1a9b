/*
 * Tests combat damage, buff timing, AI targeting and path finding on one hand-built field in
 * dedicated-server mode, without scenes or servers. The constructor resets the engine loop and
 * switches the client mode to DedicateServer. It builds a GameManager and a Field object that
 * carries the play controller and the buff and damage managers. Spawn adds characters as children
 * of that field, and Hit fires one Damage from an attacker at a target.
 */
using System;
using System.Reflection;
using Pathfinding;
using UnityEngine;
using Xunit;

public class GameplayTests : IDisposable
{
    readonly GamePlayInstance field;
    /// <summary>
    /// The mode in force when the test instance is built is kept here so Dispose can put it back.
    /// </summary>
    readonly GameManager.ClientMode clientmode = GameManager.clientmode;

    public GameplayTests()
    {
        EngineLoop.Reset();
        GameManager.clientmode = GameManager.ClientMode.DedicateServer;
        new GameObject("GameManager").AddComponent<GameManager>();
        var go = new GameObject("Field");
        field = go.AddComponent<GamePlayInstance>();
        field.playController = go.AddComponent<PlayController>();
        // The field's rectangle spans x from -20 to 20 and y from -5 to 5.
        field.playController.useChannelServer = false;
        field.playController.bg_fieldRect = new Rect(-20, -5, 40, 10);
        field.buffManager = go.AddComponent<BuffManager>();
        field.damageManager = go.AddComponent<DamageManager>();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        GameManager.clientmode = clientmode;
    }

    Character Spawn(long uid, int team, float x)
    {
        var go = new GameObject("Unit" + uid);
        go.transform.SetParent(field.transform);
        go.AddComponent<Status>();
        var character = go.AddComponent<Character>();
        // Every spawned unit starts with 100 health.
        character.status.statistic.SetStatus(Statistic.Type.Health, 100, 1);
        character.status.CurrentHealth = 100;
        character.team = team;
        character.uid = uid;
        character.position = new Vector3(x, 0, 0);
        return character;
    }

    static float Hit(Character attacker, Character target)
    {
        // Sets the target's defence to 60 and fires 10 damage with power 1 from a Damage object on
        // the attacker's parent, the field. It asserts the hit landed and returns the health left.
        target.status.statistic.SetStatus(Statistic.Type.Defense, 60, 1);
        var hit = new GameObject("Damage");
        hit.transform.SetParent(attacker.transform.parent);
        var damage = hit.AddComponent<Damage>();
        damage.Owner = attacker;
        damage.damageData = new DamageData { damageID = 9, power = 1 };
        damage.damage = 10;
        Assert.True(damage.ApplyDamage(target));
        return target.status.CurrentHealth;
    }

    [Fact]
    public void Damage_LowersHealthByDefenceAndCritical()
    {
        var attacker = Spawn(1, 0, 0);
        attacker.status.statistic.SetStatus(Statistic.Type.DefensePenetrate, 50, 1);
        // Penetration 50 counts as 60, so defence 60 halves the 10 damage.
        Assert.Equal(95f, Hit(attacker, Spawn(2, 1, 1)), 3);
        // With critical points against no critical defence every hit is critical: 1.5 times.
        attacker.status.statistic.SetStatus(Statistic.Type.CriticalPoint, 10, 1);
        // Worked example: the halved 5 is multiplied by 1.5 to give 7.5, and 100 - 7.5 = 92.5.
        Assert.Equal(92.5f, Hit(attacker, Spawn(3, 1, 1)), 3);
    }

    [Fact]
    public void Buff_AppliesAndExpiresWithItsTime()
    {
        var data = ScriptableObject.CreateInstance<BuffDataManager>();
        data.buffDatas.Add(new BuffData { buffID = 5, time = 2f });
        BuffDataManager.instance = data;
        Resources.Register("Prefab/ETC/BuffPrefab", EngineLoop.CreatePrefab("BuffPrefab", typeof(Buff)));
        new GameObject("Pool").AddComponent<ObjectPoolManager>().Initialize();
        EngineLoop.RunFrames(2);

        var character = Spawn(3, 0, 0);
        character.ApplyBuff(5);
        Assert.NotNull(character.GetBuff(5));
        // The buff lasts 2 seconds: it is still there after 1.5, and gone after 2.5 in all.
        EngineLoop.RunFor(1.5f);
        Assert.NotNull(character.GetBuff(5));
        EngineLoop.RunFor(1f);
        Assert.Null(character.GetBuff(5));
    }

    [Fact]
    public void AI_PicksTheNearestEnemyInRange()
    {
        // The AI stands at x 0 on team 0. Its ally at 1 is ignored, and the enemies stand at 3, -4
        // and 9. In range 5 the nearest enemy is at 3, closer than the one at -4, while 9 is out
        // of range. Range 2 holds no enemy at all.
        var ai = Spawn(10, 0, 0).gameObject.AddComponent<Controller_AI>();
        Spawn(11, 0, 1);
        var near = Spawn(12, 1, 3);
        Spawn(13, 1, -4);
        Spawn(14, 1, 9);
        // FindEnemy is private, so it is reached by reflection.
        var findEnemy = typeof(Controller_AI).GetMethod("FindEnemy", BindingFlags.Instance | BindingFlags.NonPublic);

        Assert.Same(near, findEnemy.Invoke(ai, new object[] { 5f }));
        Assert.Null(findEnemy.Invoke(ai, new object[] { 2f }));
    }

    [Fact]
    public void Path_GoesAroundABlockedCell()
    {
        // Five by three squares, four neighbours, the middle square blocked.
        Resources.Register("Stage_path", new TextAsset("grid 5 3 1 0 0 4\n.....\n..#..\n.....\n"));
        var astar = new GameObject("Astar").AddComponent<STAstarPath>();
        bool loaded = false;
        // The callback must already have run when LoadStageCache returns, since loaded is checked
        // right after it.
        astar.LoadStageCache(7, "Stage_path", "Assets/Resources/Stage.prefab", ok => loaded = ok);
        Assert.True(loaded);

        var seeker = new GameObject("Walker").AddComponent<STSeeker>();
        Path found = null;
        seeker.pathCallback = p => found = p;
        // Walks from the middle row's left square to its right square. The centre square is
        // blocked, so the path steps out of the row, crosses three squares and steps back: 7
        // squares in place of the straight line's 5. The callback has set found by the time
        // StartPath returns.
        seeker.StartPath(new Vector3(0.5f, 1.5f, 0), new Vector3(4.5f, 1.5f, 0), 7);

        Assert.False(found.error);
        Assert.Equal(7, found.path.Count);
        Assert.All(found.path, node => Assert.True(node.Walkable));
        Assert.Equal(new Vector3(4.5f, 1.5f, 0), found.vectorPath[found.vectorPath.Count - 1]);
    }
}
