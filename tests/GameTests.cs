/*
 * Checks the game's scripts against the stub engine with xUnit. Each test builds objects through
 * Host, calls script methods or sends engine messages, and asserts on scene names, static scores
 * and flags such as velocity, sound and effect. Scenes, held keys, scores and console output are
 * static, so tests set the state they depend on right before acting.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Host;

public class GameTests
{
    private static string Active => SceneManager.GetActiveScene().name;

    [Fact]
    public void ButtonsLoadScenesAndQuit()
    {
        var menu = new GameObject().AddComponent<PlayMenu>();
        menu.HowGame();
        Assert.Equal("HowToPlay", Active);
        AssertNewGame(menu.gameObject.AddComponent<Play>().PlayGame);
        menu.gameObject.AddComponent<BackButton>().GoBack();
        Assert.Equal("Menu", Active);
        AssertNewGame(menu.PlayGame);
        var quit = false;
        Application.quitting += () => quit = true;
        menu.QuitGame();
        Assert.True(quit);
    }

    /// <summary>
    /// Both scores are set to 1 first, so equality with 0 afterwards shows that the play action
    /// reset them.
    /// </summary>
    private static void AssertNewGame(Action play)
    {
        Player1ScoreBoard.Score = Player2ScoreBoard.Score1 = 1;
        play();
        Assert.Equal(("Game", 0, 0), (Active, Player1ScoreBoard.Score, Player2ScoreBoard.Score1));
    }

    [Fact]
    public void StoreNameKeepsBothNames()
    {
        var form = new GameObject().AddComponent<UserName>();
        form.inputField = Field("Ann");
        form.inputField1 = Field("Bob");
        form.StoreName();
        Assert.Equal(("Ann", "Bob"), (UserName.name, UserName.name1));
    }

    [Fact]
    public void Player1Moves() => AssertMoves(Paddle<Player1Control>());

    [Fact]
    public void Player2Moves() => AssertMoves(Paddle<Player2Control>());

    /// <summary>
    /// With v3 at (1, 0, 0), holding D expects velocity.x of 1. Holding A as well expects it to
    /// stay 1. The keys are cleared at the end so they do not reach other tests.
    /// </summary>
    private static void AssertMoves(GameObject paddle)
    {
        var body = paddle.GetComponent<Rigidbody>();
        Input.held.Add(KeyCode.D);
        paddle.SendMessage("FixedUpdate");
        Assert.Equal(1, body.velocity.x);
        Input.held.Add(KeyCode.A);
        paddle.SendMessage("FixedUpdate");
        Assert.Equal(1, body.velocity.x);
        Input.held.Clear();
    }

    [Fact]
    public void Player1Hits()
    {
        var paddle = Paddle<Player1Control>();
        var sound = paddle.GetComponent<Player1Control>().sound = paddle.AddComponent<AudioSource>();
        // Floor is neither of the two tags Host sets, yet the sound is already expected to play.
        paddle.SendMessage("OnCollisionEnter", HitBy("Floor"));
        Assert.True(sound.isPlaying);
        AssertHits(paddle, () => Player1ScoreBoard.Score);
    }

    [Fact]
    public void Player2Hits() => AssertHits(Paddle<Player2Control>(), () => Player2ScoreBoard.Score1);

    /// <summary>
    /// The score is read through a delegate, so one helper serves either board's static field. From
    /// a score of 2, a Ball hit expects 3 with no effect, and a Wall hit expects it to stay 3 with
    /// the effect playing.
    /// </summary>
    private static void AssertHits(GameObject paddle, Func<int> score)
    {
        var effect = paddle.GetComponent<ParticleSystem>();
        var before = score();
        paddle.SendMessage("OnCollisionEnter", HitBy("Ball"));
        Assert.Equal((before + 1, false), (score(), effect.isPlaying));
        paddle.SendMessage("OnCollisionEnter", HitBy("Wall"));
        Assert.Equal((before + 1, true), (score(), effect.isPlaying));
    }

    [Fact]
    public void ScoreboardsDrawAtTheirPlaces()
    {
        var screen = new StringWriter();
        Console.SetOut(screen);
        Boards().SendMessage("OnGUI");
        // The Player1 box is expected first because SendMessage walks components in the order they
        // were added.
        Assert.Equal($"Box at (390, 200): {Player1ScoreBoard.Score}\nBox at (1370, 200): {Player2ScoreBoard.Score1}\n", screen.ToString());
    }

    [Fact]
    public void GoalTagsReloadTheGame()
    {
        var ball = Ball();
        SceneManager.LoadScene("Game");
        Player1ScoreBoard.Score = 3;
        var loads = 0;
        SceneManager.sceneLoaded += scene => loads++;
        // The load counter is attached after the Game load, so it counts only the ball's reloads.
        // Paddle gives 0, Goal1 gives 1 and Goal2 gives 2, and the score of 3 survives the
        // reloads.
        ball.SendMessage("OnCollisionEnter", HitBy("Paddle"));
        ball.SendMessage("OnCollisionEnter", HitBy("Goal1"));
        Assert.Equal(1, loads);
        ball.SendMessage("OnCollisionEnter", HitBy("Goal2"));
        Assert.Equal((2, "Game", 3), (loads, Active, Player1ScoreBoard.Score));
    }
}
