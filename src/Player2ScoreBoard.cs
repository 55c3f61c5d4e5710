using UnityEngine;
using UnityEngine.UI;

public class Player2ScoreBoard : MonoBehaviour
{

    /// <summary>
    /// Static, so it survives scene reloads and is never reset here.
    /// </summary>
    public static int Score1;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void OnGUI()
    {
        GUI.Box(new Rect(1370, 200, 60, 60), Score1.ToString());
    }
}
