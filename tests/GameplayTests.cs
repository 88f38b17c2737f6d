/*
 * Drives the gameplay scripts one small scene at a time. Each test adds scripts with Add, sets
 * PlayerPrefs, runs frames and delivers triggers and collisions by name, as the engine would. It
 * then checks objects, positions and saved keys. Together the tests cover level choice, the
 * falling ball with tower, camera and progress bar, scoring and best scores, death and game over,
 * endless spawning and banking, level completion and checkpoints.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameplayTests : SceneTest
{
    [Fact]
    public void ChosenLevelIsBuiltNumberedAndColoured()
    {
        // Index 22 is the 23rd level. The test expects Level23's copy at y 0, the Level22 object
        // destroyed, 23 shown as the level and 24 as the next.
        Add<testbutton>("Level23", t => t.levels = 22).setlevel();
        Levels levels = Add<Levels>("Levels");
        LevelNumber number = Add<LevelNumber>("LevelNumber", l => l.gameObject.AddComponent<Text>());
        NextLevelNumber next = Add<NextLevelNumber>("NextLevelNumber", l => l.gameObject.AddComponent<Text>());
        RingLevelColors rings = Add<RingLevelColors>("Rings", r => r.gameObject.AddComponent<Renderer>());
        GameplayController game = Add<GameplayController>("Gameplay");
        Frames(1);

        GameObject level = GameObject.Find("Level23(Clone)");
        Assert.Equal(0f, level.transform.position.y);
        Assert.True(levels.Level22 == null);
        Assert.Equal("23", number.GetComponent<Text>().text);
        Assert.Equal("24", next.GetComponent<Text>().text);
        Assert.Same(rings.Purple, rings.GetComponent<Renderer>().material);
        Assert.True(game.Player.activeSelf);
        // A w of 1 is the identity rotation, so the camera stays unturned for this level.
        Assert.Equal(1f, game.Main.transform.rotation.w);
    }

    [Theory]
    [InlineData(0, "Level1(Clone)", 0f, null)]
    [InlineData(1, "Level2(Clone)", -1f, "Level1")]
    [InlineData(49, "Endless(Clone)", -1f, "Level49")]
    public void EachLevelIndexSpawnsItsLevelAndRemovesThePrevious(int canvas, string spawned, float y, string removed)
    {
        PlayerPrefs.SetInt("canvas", canvas);
        Levels levels = Add<Levels>("Levels");
        Frames(1);
        Assert.Equal(y, GameObject.Find(spawned).transform.position.y);
        // With nothing removed, Level1 must still be found; otherwise the named level must be
        // gone.
        Assert.Equal(removed == null, GameObject.Find(removed ?? "Level1") != null);
    }

    [Theory]
    [InlineData(49, 0f, true)]
    [InlineData(35, 180f, false)]
    [InlineData(45, 45f, false)]
    [InlineData(40, 0f, false)]
    public void EndlessSwapsThePlayerAndLaterLevelsTurnTheCamera(int canvas, float roll, bool endless)
    {
        PlayerPrefs.SetInt("canvas", canvas);
        GameplayController game = Add<GameplayController>("Gameplay", g =>
        {
            g.RPlayer = new GameObject("RPlayer");
            g.RPlayer.SetActive(false);
            g.endlesscavas = Add<Canvas>("EndlessCanvas");
            g.endlesscavas.gameObject.SetActive(false);
        });
        Frames(1);
        Assert.Equal(endless, game.RPlayer.activeSelf);
        Assert.Equal(endless, game.endlesscavas.gameObject.activeSelf);
        Assert.Equal(!endless, game.Player.activeSelf);
        Assert.Equal(!endless, game.levelscanvas.gameObject.activeSelf);
        Quaternion expected = Quaternion.Euler(0, 0, roll);
        // A roll about z alone leaves x and y at zero, so z and w, to four places, fix the angle.
        Assert.Equal(expected.z, game.Main.transform.rotation.z, 4);
        Assert.Equal(expected.w, game.Main.transform.rotation.w, 4);
    }

    [Fact]
    public void BallFallsThroughTheTurningTowerWithTheCameraFollowing()
    {
        StartPos start = Add<StartPos>("StartPos");
        start.StartP.position = new Vector3(0, 10, 0);
        mowe ball = Add<mowe>("Ball", m => { m.gameObject.AddComponent<Rigidbody>(); m.S_Speed = 6; });
        ball.transform.position = new Vector3(0, 10, 0);
        Rotator tower = Add<Rotator>("Tower", r => { r.Player = ball.gameObject; r.minDist = 20; r.speed = 90; });
        camerafollow follow = Add<camerafollow>("Camera", c => { c.player = ball.gameObject; c.minDist = 1; });
        follow.transform.position = new Vector3(0, 15, -10);
        follow.stopper.transform.position = new Vector3(0, -100, 0);
        Up up = Add<Up>("Up");
        ProgressBar bar = Add<ProgressBar>("Progress");

        // Half a second at speed 90 turns the tower 45 degrees about y. Up is expected at y 2.5
        // and a Player copy at the start height of 10.
        Frames(1, 0.5f);
        Assert.Equal(10f, GameObject.Find("Player(Clone)").transform.position.y);
        Assert.Equal(Quaternion.Euler(0, 45, 0).y, tower.transform.rotation.y, 4);
        Assert.Equal(2.5f, up.transform.position.y, 4);
        Frames(1, 0.5f);
        // By the second frame the ball falls at S_Speed, a y velocity of -6.
        Assert.Equal(-6f, ball.GetComponent<Rigidbody>().velocity.y);

        // The ball is set 6 below its start of 10. After six frames of 1, the camera is expected
        // at y 9 and the bar at 0.2.
        ball.transform.position = new Vector3(0, 4, 0);
        Frames(6, 1f);
        Assert.Equal(9f, follow.transform.position.y);
        Assert.Equal(0.2f, bar.fillamount.fillAmount, 4);
    }

    [Fact]
    public void StopHaltsTheBallAndTheBarAndDistanceBoundsTowerAndCamera()
    {
        mowe ball = Add<mowe>("Ball", m => { m.gameObject.AddComponent<Rigidbody>(); m.S_Speed = 6; });
        ProgressBar bar = Add<ProgressBar>("Progress");
        Rotator tower = Add<Rotator>("Tower", r => { r.Player = ball.gameObject; r.minDist = 5; r.speed = 90; });
        camerafollow follow = Add<camerafollow>("Camera", c => { c.player = ball.gameObject; c.minDist = 3; });
        ball.transform.position = new Vector3(0, 10, 0);
        follow.stopper.transform.position = new Vector3(0, 30, 0);
        // Three running frames of 1, then five with stop set. The velocity drops to 0 and the bar
        // keeps the 3/35 it had reached.
        Frames(3, 1f);
        PlayerPrefs.SetInt("stop", 1);
        Frames(5, 1f);

        Assert.Equal(0f, ball.GetComponent<Rigidbody>().velocity.y);
        Assert.Equal(3f / 35, bar.fillamount.fillAmount, 4);
        Assert.Equal(1f, tower.transform.rotation.w);
        Assert.True(follow != null);

        // The ball is 2 from the stopper at 30, less than minDist 3, which ends the follow. With
        // the ball then at 0, the Camera object is expected to stay at 18.
        ball.transform.position = new Vector3(0, 28, 0);
        Frames(1);
        Assert.True(follow == null);
        ball.transform.position = new Vector3(0, 0, 0);
        Frames(1);
        Assert.Equal(18f, GameObject.Find("Camera").transform.position.y);
    }

    [Fact]
    public void RingsAndPerfectPassesScoreAndRaiseTheBest()
    {
        // A Count of 30 is expected to be reset to 0 by the first frame, while the best of 12 is
        // shown with its label.
        PlayerPrefs.SetInt("Count", 30);
        PlayerPrefs.SetInt("Hiscore", 12);
        LevelPoints points = Add<LevelPoints>("Points", p => p.gameObject.AddComponent<Text>());
        points.NHS.gameObject.SetActive(false);
        HiScore best = Add<HiScore>("Best", h => h.gameObject.AddComponent<Text>());
        PerfectText ball = Add<PerfectText>("Ball");
        ball.text.SetActive(false);
        PointRing ring = Add<PointRing>("Ring", r => r.LevelPointNumb = 5);
        Perfect perfect = Add<Perfect>("Perfect");
        perfect.gameObject.tag = "Perfect";
        Collider ballCollider = ball.gameObject.AddComponent<Collider>();
        Collider perfectCollider = perfect.gameObject.AddComponent<Collider>();
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("Count"));
        Assert.Equal("高分: 12", best.GetComponent<Text>().text);

        // The ring adds its LevelPointNumb of 5 to Count at once.
        ring.gameObject.SendMessage("OnTriggerEnter", ballCollider);
        Assert.Equal(5, PlayerPrefs.GetInt("Count"));
        // Both sides of the perfect pass are told: the ball's PerfectText shows its label and
        // Perfect shows its glitter. The score goes from 5 to 15 and beats the best of 12, so
        // Hiscore becomes 15 and the banner shows.
        ball.gameObject.SendMessage("OnTriggerEnter", perfectCollider);
        perfect.gameObject.SendMessage("OnTriggerEnter", ballCollider);
        Assert.True(ball.text.activeSelf);
        Assert.True(perfect.glitter.gameObject.activeSelf);
        Frames(1);

        Assert.Equal("15", points.GetComponent<Text>().text);
        Assert.Equal(15, PlayerPrefs.GetInt("Hiscore"));
        Assert.True(points.NHS.gameObject.activeSelf);
        ball.gameObject.SendMessage("OnTriggerExit", perfectCollider);
        Assert.False(ball.text.activeSelf);
    }

    [Theory]
    [InlineData(3, "Hiscore", "EHiscore")]
    [InlineData(49, "EHiscore", "Hiscore")]
    public void OnlyABeatenBestOfTheLevelsBandShowsTheBanner(int canvas, string key, string otherKey)
    {
        PlayerPrefs.SetInt("canvas", canvas);
        PlayerPrefs.SetInt(key, 10);
        PlayerPrefs.SetInt(otherKey, 99);
        LevelPoints points = Add<LevelPoints>("Points", p => p.gameObject.AddComponent<Text>());
        points.NHS.gameObject.SetActive(false);
        HiScore best = Add<HiScore>("Best", h => h.gameObject.AddComponent<Text>());
        Frames(1);
        Assert.Equal("高分: 10", best.GetComponent<Text>().text);

        // A Count equal to the best of 10 does not show the banner. 11 beats it, shows the banner
        // and becomes the new best.
        PlayerPrefs.SetInt("Count", 10);
        Frames(1);
        Assert.False(points.NHS.gameObject.activeSelf);
        PlayerPrefs.SetInt("Count", 11);
        Frames(1);
        Assert.True(points.NHS.gameObject.activeSelf);
        Assert.Equal(11, PlayerPrefs.GetInt(key));
        Assert.Equal(99, PlayerPrefs.GetInt(otherKey));
    }

    [Fact]
    public void KillerEndsTheRunThenGameOverAndTheMenuCome()
    {
        kill ball = Add<kill>("Ball", k => k.Player = k.gameObject);
        ball.transform.position = new Vector3(0, -7, 0);
        Add<GameOver>("GameOver");
        BackToMenu back = Add<BackToMenu>("BackToMenu");
        back.MenuCanvas.gameObject.SetActive(false);

        // A hit on an untagged object leaves the ball in play.
        Hit(ball, Tagged("Ring", "Untagged"));
        Assert.True(ball.gameObject.activeSelf);
        // A killer hit hides the ball, leaves a wreck copy at the ball's y of -7 and plays the
        // death sound. It also sets stop to 1 and Musik to 0.
        Hit(ball, Tagged("Killer", "killer"));
        Assert.False(ball.gameObject.activeSelf);
        Assert.Equal(-7f, GameObject.Find("destroyed(Clone)").transform.position.y);
        Assert.True(ball.dead.isPlaying);
        Assert.Equal(1, PlayerPrefs.GetInt("stop"));
        Assert.Equal(0, PlayerPrefs.GetInt("Musik"));

        // Game over and the menu wait: neither has come after nine frames, and both have after
        // eleven.
        Frames(9);
        Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));
        Assert.False(back.MenuCanvas.gameObject.activeSelf);
        Frames(2);
        Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
        Assert.True(back.MenuCanvas.gameObject.activeSelf);
    }

    [Fact]
    public void EndlessSpawnsPiecesWhileRunningAndDeathBanksTheScore()
    {
        GameObject piece = new GameObject("Piece");
        Spawner spawner = Add<Spawner>("Spawner", s =>
        {
            // Every prefab field of Spawner gets the same piece, so any spawn shows up as
            // Piece(Clone).
            foreach (FieldInfo prefab in typeof(Spawner).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                prefab.SetValue(s, piece);
            }
        });
        // With stop set, nothing spawns even over ten frames of 1.
        PlayerPrefs.SetInt("stop", 1);
        Frames(10, 1f);
        Assert.True(GameObject.Find("Piece(Clone)") == null);

        PlayerPrefs.SetInt("stop", 0);
        Frames(1);
        GameObject first = GameObject.Find("Piece(Clone)");
        Assert.Same(spawner.transform, first.transform.parent);
        // Renamed so that later Find calls see only newer copies: none in the next 43 frames, and
        // one within the 2 after.
        first.name = "First";
        Frames(43);
        Assert.True(GameObject.Find("Piece(Clone)") == null);
        Frames(2);
        Assert.True(GameObject.Find("Piece(Clone)") != null);

        PlayerPrefs.SetInt("Count", 40);
        PlayerPrefs.SetInt("EPoints", 100);
        PlayerPrefs.SetInt("kill", 2);
        EndlessKill endless = Add<EndlessKill>("RBall");
        // An endless death banks Count into EPoints (100 + 40 = 140) and counts the death in kill
        // (2 to 3). It also destroys RBall and leaves a wreck.
        Hit(endless, Tagged("Killer", "killer"));
        Assert.True(endless == null);
        Assert.True(GameObject.Find("destroyed(Clone)") != null);
        Assert.Equal(3, PlayerPrefs.GetInt("kill"));
        Assert.Equal(140, PlayerPrefs.GetInt("EPoints"));

        EndlessRestartKill restart = Add<EndlessRestartKill>("RBall");
        // The restart variant banks again (140 + 40 = 180) and resets kill to 0.
        Hit(restart, Tagged("Killer", "killer"));
        Assert.Equal(0, PlayerPrefs.GetInt("kill"));
        Assert.Equal(180, PlayerPrefs.GetInt("EPoints"));
    }

    [Fact]
    public void ReachingTheEndOpensLevelComplete()
    {
        LevelComplete ball = Add<LevelComplete>("Ball");
        ball.LevelCompleteCanvas.gameObject.SetActive(false);
        // Only a hit tagged Complete opens the canvas; a killer hit does not.
        Hit(ball, Tagged("Killer", "killer"));
        Assert.False(ball.LevelCompleteCanvas.gameObject.activeSelf);
        Hit(ball, Tagged("Goal", "Complete"));
        Assert.True(ball.LevelCompleteCanvas.gameObject.activeSelf);
    }

    [Fact]
    public void TouchedCheckpointIsWhereARestartPutsGreen()
    {
        GameManager manager = Add<GameManager>("GameManager");
        CheckpointSet checkpoint = Add<CheckpointSet>("Checkpoint");
        checkpoint.transform.position = new Vector3(0, -30, 0);
        SaveTrigger save = Add<SaveTrigger>("Save", s => s.gameObject.AddComponent<Renderer>());
        save.FW.gameObject.SetActive(false);
        GameObject ball = Tagged("Ball", "Player");
        PlayerPrefs.SetInt("kill", 1);

        // The Player-tagged ball touches the checkpoint, then the save point. lastCheckpoint
        // becomes the checkpoint, the save point shows FW and takes the Green material, and kill
        // resets from 1 to 0.
        checkpoint.gameObject.SendMessage("OnTriggerEnter", ball.AddComponent<Collider>());
        Hit(save, ball);
        Assert.Same(checkpoint.transform, manager.lastCheckpoint);
        Assert.True(save.FW.gameObject.activeSelf);
        Assert.Same(save.Green, save.GetComponent<Renderer>().material);
        Assert.Equal(0, PlayerPrefs.GetInt("kill"));

        // With Restarter set, GreenControl moves Green to the checkpoint's y of -30 and clears the
        // flag, without any frame running.
        PlayerPrefs.SetInt("Restarter", 1);
        GreenControl green = Add<GreenControl>("GreenControl");
        Assert.Equal(-30f, green.Green.transform.position.y);
        Assert.Equal(0, PlayerPrefs.GetInt("Restarter"));
    }

    [Fact]
    public void OnlyThePlayerSetsCheckpointsAndOnlyARestartMovesGreen()
    {
        GameManager manager = Add<GameManager>("GameManager");
        CheckpointSet checkpoint = Add<CheckpointSet>("Checkpoint");
        SaveTrigger save = Add<SaveTrigger>("Save", s => s.gameObject.AddComponent<Renderer>());
        save.FW.gameObject.SetActive(false);
        GameObject piece = Tagged("Piece", "killer");
        Transform start = manager.lastCheckpoint;
        PlayerPrefs.SetInt("kill", 1);

        // A piece tagged killer touches both and changes nothing: the starting checkpoint, the
        // hidden FW and a kill of 1 all remain.
        checkpoint.gameObject.SendMessage("OnTriggerEnter", piece.AddComponent<Collider>());
        Hit(save, piece);
        Assert.Same(start, manager.lastCheckpoint);
        Assert.False(save.FW.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("kill"));

        // Even with the checkpoint at -30, Green stays at 0 while Restarter is not set.
        manager.lastCheckpoint = checkpoint.transform;
        checkpoint.transform.position = new Vector3(0, -30, 0);
        GreenControl green = Add<GreenControl>("GreenControl");
        Assert.Equal(0f, green.Green.transform.position.y);
    }
}
