using UnityEngine;
using UnityEngine.UI;

public class Player1ScoreBoard : MonoBehaviour
{
    /// <summary>
    /// Static field, shared by all instances and never reset here.
    /// </summary>
    public static int Score;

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
        // Fixed pixel position, so placement does not scale with screen size.
        GUI.Box(new Rect(390, 200, 60, 60), Score.ToString());  
    }
}
