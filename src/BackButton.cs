/*
 * Switches to the scene named Menu whenever GoBack is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackButton : MonoBehaviour
{
    
    public void GoBack() {
        SceneManager.LoadScene("Menu");
    }
}
