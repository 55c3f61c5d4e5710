/*
 * Reloads the active scene whenever a collision involves either configured tag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartOnCollision : MonoBehaviour

{

    [SerializeField]
    private string strTag;

    [SerializeField]
    private string strTwoTag;
    private void OnCollisionEnter(Collision collision) {
        if (collision.collider.tag == strTag) {
            // Reloading by the current name restarts the same scene; static scores are kept.
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }

        if (collision.collider.tag == strTwoTag) {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }

}
