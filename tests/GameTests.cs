// Tests of what the game does and the rules it rests on, played through the example's levels.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using State = GameManager.State;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// Static and fed by the static PlayerLoop, so two tests running at once would mix their lines;
    /// the assembly attribute above runs them one at a time.
    /// </summary>
    static readonly List<string> Log = new List<string>();

    // Start build index `level` fresh, the game's printed lines going to Log.
    static void Play(int level)
    {
        // Reset comes before Setup, and Log is cleared before Output is set, so nothing from the
        // previous test leaks in and the lines printed while the level starts are kept.
        PlayerLoop.Reset();
        Host.Setup();
        Log.Clear();
        PlayerLoop.Output = Log.Add;
        PlayerLoop.Start(level);
    }

    static void Run(params string[] lines) { foreach (var line in lines) Host.Run(line); }
    static GameObject Go(string name) { return GameObject.Find(name); }
    static IPlayer Sheep(string name) { return Go(name).GetComponent<IPlayer>(); }
    static Vector3 Pos(string name) { return Go(name).transform.position; }
    static GameManager Manager() { return Go("GameManager").GetComponent<GameManager>(); }
    static bool On(string image) { return Go(image).GetComponent<Image>().enabled; }
    /// <summary>
    /// InvariantCulture keeps "." as the decimal point, so the command reads the same whatever the
    /// machine's culture.
    /// </summary>
    static string Click(string name) { return string.Format(CultureInfo.InvariantCulture, "click {0} {1}", Pos(name).x, Pos(name).z); }

    static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.05f)
    {
        // Whole distance, not per axis: being 0.04 off on two axes is about 0.057 and fails.
        Assert.True((expected - actual).magnitude < tolerance, "expected " + expected + ", got " + actual);
    }

    // A click sends the leader there, turning; a click on a sheep is ignored; it slows to _decreaseSpeed once a sheep follows.
    [Fact]
    public void LeaderWalksToTheClickTurningAndSlowsWithAFollower()
    {
        Play(1);
        // (6, 0) is where BlackSheep stands, so this is the click that is ignored and the leader
        // stays at the origin.
        Run("click 6 0", "wait 0.5");
        Near(new Vector3(0, 0.5f, 0), Pos("SheepLeader"));
        Run("click 3 -4", "wait 0.5");
        Assert.InRange(Go("SheepLeader").transform.eulerAngles.y, 100, 143.2f); // turning toward the target's bearing, 143.1
        Run("wait 1");
        Near(new Vector3(3, 0.5f, -4), Pos("SheepLeader"));
        Assert.Equal(State.WaitForInput, Sheep("SheepLeader").getState());
        Sheep("BlackSheep").setState(State.Follow);
        Run("click 3 -8", "wait 1");
        // That is 2.08 units from z -4, or 1.04 s at 2 u/s. At 4 u/s the same time would cover
        // 4.16 and reach the target at -8.
        Near(new Vector3(3, 0.5f, -6.08f), Pos("SheepLeader")); // 52 frames at 2 u/s, not 4
    }

    // The moving leader rescues an idle sheep (sound, sparkles above it, it follows); the count, HUD and game over.
    [Fact]
    public void RescueSpawnsSparklesAndCountsOnTheHud()
    {
        Play(1);
        // Walking from the origin toward x 9 takes the leader past BlackSheep at x 6 while it is
        // still moving. A leader standing still rescues nobody.
        Run("click 9 0", "wait 2");
        Assert.Contains("[sound] Detect: Baa", Log);
        Near(new Vector3(6, 3, 0), Pos("Sparkles(Clone)"));
        Assert.Equal(State.Follow, Sheep("BlackSheep").getState());
        var gm = Manager();
        Assert.Equal(1, gm._RescuedSheep);
        Assert.Equal(3, gm.getRescue());
        Assert.True(On("ActivatedSheepTwo"));
        Assert.False(On("ActivatedSheepThree") || On("ActivatedSheepFour"));
        // Killing the only rescued sheep is enough for game over.
        Sheep("BlackSheep").setState(State.Dead);
        Run("wait 0.02");
        // _gameover is private and read by name, so renaming it breaks this test only when it
        // runs.
        Assert.True((bool)typeof(GameManager).GetField("_gameover", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gm));
    }

    // Every special sheep, once rescued, trails the leader's wayPoint.
    [Theory]
    [InlineData(1, new[] { "BlackSheep", "IndianSheep", "JewSheep" }, new[] { "click 9 0", "wait 3", "click -9 0", "wait 9", "click 0 8", "wait 6" })]
    [InlineData(2, new[] { "RussianSheep" }, new[] { "click 9 0", "wait 4" })]
    public void FollowersTrailTheWayPoint(int level, string[] sheep, string[] commands)
    {
        Play(level);
        Run(commands);
        foreach (var name in sheep)
        {
            Assert.Equal(State.Follow, Sheep(name).getState());
            // Followers trail behind, so they get 0.2 rather than the default 0.05.
            Near(Go("SheepLeader").transform.Find("wayPoint").position, Pos(name), 0.2f);
        }
        Assert.Equal(sheep.Length, Manager()._RescuedSheep);
    }

    // A following sheep's key makes it active, a click gives its target, it goes there after its delay, control returns to the leader.
    [Theory]
    [InlineData(1, "click 9 0", "Alpha2", "BlackSheep", "click 6 -4", 6, -4)]
    [InlineData(1, "click -9 0", "Alpha3", "IndianSheep", "click -6 -4", -6, -4)]
    [InlineData(1, "click 0 8", "Alpha4", "JewSheep", "click 3 4", 3, 4)]
    [InlineData(2, "click 9 0", "Alpha2", "RussianSheep", "click 6 -4", 6, -4)]
    public void KeyThenClickSendsASpecialSheep(int level, string rescue, string key, string sheep, string target, float x, float z)
    {
        Play(level);
        Run(rescue, "wait 4", "key " + key);
        Assert.Equal(State.WaitForInput, Sheep(sheep).getState());
        Assert.Equal(State.Idle, Sheep("SheepLeader").getState());
        Run("click 6 -10", "wait 0.1"); // on the south wall: no target, the click is ignored
        Assert.Equal(State.WaitForInput, Sheep(sheep).getState());
        Run(target, "wait 3.5");
        Near(new Vector3(x, 0.5f, z), Pos(sheep));
        Assert.Equal(State.Idle, Sheep(sheep).getState());
        Assert.Equal(State.WaitForInput, Sheep("SheepLeader").getState());
    }

    // A click on a following sheep makes it the active one.
    [Fact]
    public void ClickOnAFollowerMakesItActive()
    {
        Play(1);
        Run("click 9 0", "wait 3");
        Run(Click("BlackSheep"));
        // Matches the exact line, including Unity's "name (UnityEngine.GameObject)" form for a
        // GameObject turned into a string.
        Assert.Contains("Change my object to = BlackSheep (UnityEngine.GameObject)", Log);
        Assert.Equal(State.WaitForInput, Sheep("BlackSheep").getState());
        Assert.Equal(State.Idle, Sheep("SheepLeader").getState());
    }

    // Registered timeline players in state Trigger die and leave Past / Future; reset() loads level 0.
    [Fact]
    public void TimelinePlayersLeavePastAndFuture()
    {
        Play(1);
        var gm = Manager();
        gm.setPlayer(Go("BlackSheep"));
        gm.setPlayer2(Go("JewSheep"));
        gm.playerBoolTrue();
        gm.playerBoolTrue2();
        Sheep("BlackSheep").setState(State.Trigger);
        Run("wait 0.02");
        Assert.Equal(State.Dead, Sheep("BlackSheep").getState());
        Near(new Vector3(6, 0.5f, 0), Pos("Smoke(Clone)"));
        // Only player has died so far, and it leaves Smoke. Sparkles come from player2's death
        // below.
        Assert.Null(Go("Sparkles(Clone)"));
        Sheep("JewSheep").setState(State.Trigger);
        Run("wait 0.02");
        Assert.Equal(State.Dead, Sheep("JewSheep").getState());
        Near(new Vector3(0, 0.5f, 6), Pos("Sparkles(Clone)"));
        foreach (var field in new[] { "playerBool", "playerBool2" })
            Assert.True((bool)typeof(GameManager).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gm));
        gm.reset();
        Run("wait 0.02");
        Assert.Equal(0, Application.loadedLevel);
    }

    // The camera orbits the leader, mouse buttons turn it, the wheel zooms within -10..70, W and I go to player/player2;
    // Instance is the level's camera, kept through a level change with the new level's players.
    [Fact]
    public void CameraTurnsZoomsAndForwardsKeys()
    {
        Play(1);
        var cam = Camera.main.GetComponent<CameraScript>();
        Assert.Same(cam, CameraScript.Instance);
        float x = cam.x;
        Run("hold 1 0.5");
        // 0.5 s held gives 25 degrees at one a frame, so each frame here lasts 0.02 s.
        Assert.Equal(x + 25, cam.x); // one degree a frame held
        Assert.Equal(cam.x, cam.transform.eulerAngles.y, 2);
        Near(Pos("SheepLeader") + cam.transform.rotation * new Vector3(0, 0, -cam.distance), cam.transform.position);
        Run("scroll 50");
        Assert.Equal(70, cam.GetComponent<FoVZoom>().adjustFoV);
        Assert.Equal(130, Camera.main.fieldOfView);
        Run("scroll -50");
        Assert.Equal(-10, cam.GetComponent<FoVZoom>().adjustFoV);
        Run("key W", "key I");
        Assert.Contains("Error: SendMessage OnKeyWDown has no receiver!", Log);
        Assert.Contains("Error: SendMessage OnKeyIDown has no receiver!", Log);
        Application.LoadLevel(1);
        Run("wait 0.04");
        Assert.Same(cam, CameraScript.Instance); // kept by DontDestroyOnLoad; the new level's camera removed itself
        Assert.Same(Go("SheepLeader"), cam.player);
        Assert.Same(Go("BlackSheep"), cam.player2);
        // Cleared so that only the frames after the reload count.
        Log.Clear();
        Run("wait 0.1");
        Assert.DoesNotContain(Log, line => line.StartsWith("Exception:")); // following the new leader again
    }

    // The ocean material gets _OceanRadiusSqr and _OceanCenterPosWorld each frame.
    [Fact]
    public void OceanFieldFeedsItsMaterial()
    {
        Play(1);
        var field = Go("Ocean").GetComponent<Field>();
        var material = field.GetComponent<Renderer>().material;
        Run("wait 0.02");
        // The material gets the radius squared: 900 for the scene's radius of 30, and 100 for 10.
        Assert.Equal(900, material.GetFloat("_OceanRadiusSqr"));
        field._OceanRadius = 10;
        field._OceanCenterPosWorld = new Vector4(1, 2, 3, 4);
        Run("wait 0.02");
        Assert.Equal(100, material.GetFloat("_OceanRadiusSqr"));
        var v = material.GetVector("_OceanCenterPosWorld");
        Assert.Equal(new[] { 1f, 2, 3, 4 }, new[] { v.x, v.y, v.z, v.w });
    }

    // The saw on the leader's body: BrutalDeath there bursting props, the body removed, the sound, the level reloaded 2 s later.
    [Fact]
    public void SawKillsTheLeaderInAGoreBurstAndReloads()
    {
        Play(1);
        // The path to (-12, 14) runs the leader into the saw within 5.7 s.
        Run("click -12 14", "wait 5.7");
        Assert.Contains("[sound] SheepLeader: Splat", Log);
        var leader = Go("SheepLeader").transform;
        Assert.Null(leader.Find("Body"));
        var burst = Go("BrutalDeath(Clone)").transform;
        Near(leader.position, burst.position);
        Assert.Equal(50, burst.childCount);
        Run("wait 0.5");
        bool flew = false;
        for (int i = 0; i < burst.childCount; i++)
        {
            var prop = burst.GetChild(i);
            Assert.Contains(prop.name, new[] { "Wool(Clone)", "Bone(Clone)" });
            // At least one prop must be more than 1 unit out after 0.5 s; not all of them need to
            // be.
            flew |= (prop.position - burst.position).magnitude > 1;
        }
        Assert.True(flew);
        // 0.5 + 2 s after the death is more than the 2 s before the reload. The reloaded leader
        // has its Body again.
        Run("wait 2");
        Assert.Null(Go("BrutalDeath(Clone)"));
        Assert.NotNull(Go("SheepLeader").transform.Find("Body"));
    }

    // Return on the menu loads level nlou (1).
    [Fact]
    public void MenuReturnStartsLevelOne()
    {
        Play(0);
        Run("key Return");
        Assert.Equal(1, Application.loadedLevel);
        Assert.NotNull(Go("SheepLeader"));
    }

    // Escape quits.
    [Fact]
    public void EscapeQuits()
    {
        Play(0);
        Run("key Escape");
        Assert.True(PlayerLoop.Quitting);
        Assert.Contains("[quit]", Log);
    }

    // Return on the win screen loads level quel_level (0).
    [Fact]
    public void WinScreenReturnGoesToTheMenu()
    {
        Play(3);
        Run("key Return");
        Assert.Equal(0, Application.loadedLevel);
        Assert.NotNull(Go("_uScript").GetComponent<debut_Component>());
    }

    // The leader (tagged "fin") reaching the exit loads level 0.
    [Fact]
    public void ExitLoadsTheMenu()
    {
        Play(2);
        Run("click 0 16", "wait 6");
        Assert.Equal(0, Application.loadedLevel);
    }

    // The leader's body on "Bouton" opens "Porte" and removes it after 0.5 s; stepping on it again then is harmless.
    [Fact]
    public void ButtonOpensAndRemovesTheDoor()
    {
        Play(2);
        Run("click -10 -5");
        // Polls for up to 200 × 0.02 s = 4 s, because the frame the leader arrives in depends on
        // the walk. The waits after it pin the removal between 0.4 and 0.6 s after the animation
        // starts.
        for (int i = 0; i < 200 && !Log.Contains("[animator] Porte: Ouverture"); i++) Run("wait 0.02");
        Assert.Contains("[animator] Porte: Ouverture", Log);
        Run("wait 0.4");
        Assert.NotNull(Go("Porte"));
        Run("wait 0.2");
        Assert.Null(Go("Porte"));
        // Walks off Bouton and back on after Porte is gone. The button must then cope with the
        // door being missing.
        Run("click -4 -5", "wait 2", "click -10 -5", "wait 2");
        Assert.DoesNotContain(Log, line => line.StartsWith("Exception:"));
    }

    // The saw goes back and forth between Point_A and Point_B, vitesse_scie (2) seconds a leg.
    [Fact]
    public void SawShuttlesBetweenItsPoints()
    {
        Play(1);
        var a = Pos("Point_A");
        Run("wait 3.98"); // a first leg before it has found its saw, then 2 s from the middle to Point_A
        Near(a, Pos("Scie"));
        Run("wait 2");
        Near(Pos("Point_B"), Pos("Scie"), 0.1f); // the leg back starts in the frame it arrives
        Run("wait 2");
        Near(a, Pos("Scie"), 0.1f);
    }

    // Every 2 s the cannon spawns a "Boulet_scie" at "tireur" pushed at ou_tu_va; a wall destroys it.
    [Fact]
    public void CannonFiresBallsThatBreakOnWalls()
    {
        Play(2);
        Run("wait 2.1");
        var ball = Go("Boulet_scie(Clone)");
        Assert.Equal("Scie", ball.tag);
        // At 2.1 s the first ball, fired at 2 s, is at its start. It moves 5 units along x in the
        // next second.
        Near(new Vector3(13.5f, 0.5f, 14), ball.transform.position);
        Run("wait 1");
        Near(new Vector3(18.5f, 0.5f, 14), ball.transform.position);
        Run("wait 0.2");
        // Unity's == is true for a destroyed object whose C# reference is still set, so
        // Assert.Null would fail here.
        Assert.True(ball == null);
        Run("wait 0.8");
        // 4.1 s in total: the second ball, fired at 4 s, is where the first one was at 2.1 s.
        Near(new Vector3(13.5f, 0.5f, 14), Pos("Boulet_scie(Clone)")); // the next one, 2 s later
    }

    // A wall ahead stops the leader (waiting for input) and a special sheep (idle, control back to the leader).
    [Theory]
    [InlineData(1, "SheepLeader", State.WaitForInput, new[] { "click 0 -15", "wait 3" })]
    [InlineData(2, "RussianSheep", State.Idle, new[] { "click 9 0", "wait 4", "key Alpha2", "click 9 -15", "wait 5" })]
    public void WallStopsASheep(int level, string sheep, State state, string[] commands)
    {
        Play(level);
        Run(commands);
        Assert.InRange(Pos(sheep).z, -8, -7.4f); // 2 units before the wall's face at -9.5
        Assert.Equal(state, Sheep(sheep).getState());
        Assert.Equal(State.WaitForInput, Sheep("SheepLeader").getState());
    }

    // A commanded sheep stays put for _delay (3 s, the Black sheep counting it down in Canvas/Timer), then goes.
    [Fact]
    public void SpecialSheepWaitsItsDelay()
    {
        Play(1);
        Run("click 9 0", "wait 3", "key Alpha2");
        var start = Pos("BlackSheep");
        Run("click 6 -4", "wait 1");
        // One of the 3 s has gone, so the Timer shows 2.
        Assert.Equal("2", Go("Text").GetComponent<Text>().text);
        // At 2.9 s the sheep is still inside the delay; by 3.1 s the delay is over.
        Run("wait 1.9");
        Near(start, Pos("BlackSheep"));
        Run("wait 0.2");
        Assert.True((start - Pos("BlackSheep")).magnitude > 0.5f);
    }

    // A leader standing still (waiting for input) touching an idle sheep doesn't rescue it.
    [Fact]
    public void StillLeaderRescuesNobody()
    {
        Play(1);
        Run("click 3 -4", "wait 1.5");
        Assert.Equal(State.WaitForInput, Sheep("SheepLeader").getState());
        Log.Clear();
        Go("BlackSheep").transform.position = Pos("SheepLeader") + new Vector3(0, 0, 1.5f); // inside the leader's Detect trigger
        Run("wait 0.5");
        Assert.Equal(State.Idle, Sheep("BlackSheep").getState());
        // The leader is waiting for input, not moving, so the contact brings no Baa and no rescue.
        Assert.DoesNotContain("[sound] Detect: Baa", Log);
    }

    // Each following sheep lights its own HUD slot (sheep i, image i - 1).
    [Fact]
    public void EachFollowerHasItsHudSlot()
    {
        Play(1);
        Sheep("JewSheep").setState(State.Follow);
        Run("wait 0.02");
        Assert.False(On("ActivatedSheepTwo") || On("ActivatedSheepThree"));
        Assert.True(On("ActivatedSheepFour"));
    }

    // The key of a sheep that isn't following changes nothing.
    [Fact]
    public void KeyOfAnIdleSheepDoesNothing()
    {
        Play(1);
        Run("key Alpha2");
        Assert.Equal(State.Idle, Sheep("BlackSheep").getState());
        // No click has been made yet, so the leader is still in the Standalone state it starts in.
        Assert.Equal(State.Standalone, Sheep("SheepLeader").getState());
        Assert.DoesNotContain(Log, line => line.StartsWith("Change my object"));
    }

    // A level that registers no timeline player runs its frames without exceptions.
    [Fact]
    public void NoTimelinePlayerNoException()
    {
        Play(2);
        Run("wait 1");
        // Nothing calls setPlayer here, so GameManager runs its frames with no player set.
        Assert.DoesNotContain(Log, line => line.StartsWith("Exception:"));
    }
}
