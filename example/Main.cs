/*
 * Plays one short match on the stub engine from the command line. Scene loads and quitting are
 * printed, and the two names come from the first two arguments. The menu buttons then run in turn.
 * After that, both paddles, the ball and the scoreboards are driven by SendMessage and their state
 * is printed.
 */
#:project ../src/Game.csproj
#:include Host.cs
// The start: the engine's part in one short match.
using UnityEngine;
using UnityEngine.SceneManagement;
using static Host;

SceneManager.sceneLoaded += scene => Console.WriteLine($"Scene {scene.name} loaded");
Application.quitting += () => Console.WriteLine("Quit");
SceneManager.LoadScene("Menu");
var menu = new GameObject().AddComponent<PlayMenu>();
var form = menu.gameObject.AddComponent<UserName>();
// A missing argument gives null, which Field turns into an empty name.
form.inputField = Field(args.ElementAtOrDefault(0));
form.inputField1 = Field(args.ElementAtOrDefault(1));
form.StoreName();
Console.WriteLine($"Players: {UserName.name} and {UserName.name1}");
menu.HowGame();
menu.gameObject.AddComponent<Play>().PlayGame();
menu.gameObject.AddComponent<BackButton>().GoBack();
menu.PlayGame();

var paddles = new[] { Paddle<Player1Control>(), Paddle<Player2Control>() };
var sound = paddles[0].GetComponent<Player1Control>().sound = paddles[0].AddComponent<AudioSource>();
var ball = Ball();
// D stays held for both paddles, since Input.held is static and nothing here clears it.
Input.held.Add(KeyCode.D);
foreach (var paddle in paddles)
{
    paddle.SendMessage("FixedUpdate");
    paddle.SendMessage("FixedUpdate");
    paddle.SendMessage("OnCollisionEnter", HitBy("Ball"));
    paddle.SendMessage("OnCollisionEnter", HitBy("Wall"));
    Console.WriteLine($"Velocity {paddle.GetComponent<Rigidbody>().velocity.x}, effect {paddle.GetComponent<ParticleSystem>().isPlaying}");
}
Console.WriteLine($"Sound {sound.isPlaying}");
Boards().SendMessage("OnGUI");
ball.SendMessage("OnCollisionEnter", HitBy("Goal2"));
Boards().SendMessage("OnGUI");
menu.QuitGame();
