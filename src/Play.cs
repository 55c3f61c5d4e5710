/*
 * Starts a fresh match: zeroes both static scores, then loads Game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Play : MonoBehaviour
{

    public void PlayGame() {
        Player1ScoreBoard.Score = Player2ScoreBoard.Score1 = 0;
        SceneManager.LoadScene("Game");
    }

}
