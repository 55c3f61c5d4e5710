/*
 * Steers player one's rigidbody with two keys each physics step and, on collisions, scores, plays
 * particles and plays a sound.
 */
using UnityEngine;


public class Player1Control : MonoBehaviour
{

    [SerializeField]
    private Vector3 v3;

    [SerializeField]
    private KeyCode keyLeft;

    [SerializeField]
    private KeyCode keyRight;

    [SerializeField]
    private string Tag;

    [SerializeField]
    private string Tag1;

    public ParticleSystem effect;

    public AudioSource sound;

    private void FixedUpdate() {
        // Adding v3 every physics step while held accelerates steadily; holding both keys cancels
        // out.
        if (Input.GetKey(keyLeft)) {
            GetComponent<Rigidbody>().velocity -= v3;
        }
        if (Input.GetKey(keyRight)) {
            GetComponent<Rigidbody>().velocity += v3;
        }

    }

    private void OnCollisionEnter(Collision collision) {
        if (collision.collider.tag == Tag)
        {
            Player1ScoreBoard.Score++;
        }

        if (collision.collider.tag == Tag1) {
            effect.Play();
        }
        // Plays on every collision, whatever the tag.
        sound.Play();
    }

}
