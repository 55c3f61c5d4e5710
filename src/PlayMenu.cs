/*
 * Menu actions: start a match, quit the application, or open HowToPlay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayMenu : MonoBehaviour
{

    public void PlayGame() {
        // Static scores persist across scene loads, so reset first.
        Player1ScoreBoard.Score = Player2ScoreBoard.Score1 = 0;
        SceneManager.LoadScene("Game");
    }

    public void QuitGame() {
        Application.Quit();
    }

    public void HowGame() {
        SceneManager.LoadScene("HowToPlay");
    }

}
