// Builds the scenes' objects as the engine would, for the start and the tests.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Assigns each named instance field, public or private, by reflection on the object's runtime
    /// type; a name that type does not declare makes GetField return null, so the SetValue call
    /// then throws.
    /// </summary>
    private static void Set(object target, params (string field, object value)[] fields)
    {
        foreach (var (field, value) in fields)
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }

    public static GameObject Field(string typed)
    {
        var field = new GameObject();
        field.AddComponent<Text>().text = typed ?? "";
        return field;
    }

    /// <summary>
    /// The Rigidbody and ParticleSystem sit on the same object as the controller, whose v3 is set
    /// to (1, 0, 0), with keys A and D and the tags Ball and Wall that the tests read back.
    /// </summary>
    public static GameObject Paddle<T>() where T : MonoBehaviour, new()
    {
        var paddle = new GameObject();
        paddle.AddComponent<Rigidbody>();
        Set(paddle.AddComponent<T>(), ("v3", new Vector3(1, 0, 0)), ("keyLeft", KeyCode.A), ("keyRight", KeyCode.D),
            ("Tag", "Ball"), ("Tag1", "Wall"), ("effect", paddle.AddComponent<ParticleSystem>()));
        return paddle;
    }

    public static GameObject Boards()
    {
        var boards = new GameObject();
        boards.AddComponent<Player1ScoreBoard>();
        boards.AddComponent<Player2ScoreBoard>();
        return boards;
    }

    public static GameObject Ball()
    {
        var ball = new GameObject();
        Set(ball.AddComponent<RestartOnCollision>(), ("strTag", "Goal1"), ("strTwoTag", "Goal2"));
        return ball;
    }

    /// <summary>
    /// Returns the Collider of a throwaway object that carries the tag, so a script reading the
    /// collision's tag gets the given one through Component.tag.
    /// </summary>
    public static Collision HitBy(string tag) => new(new GameObject { tag = tag }.AddComponent<Collider>());
}
