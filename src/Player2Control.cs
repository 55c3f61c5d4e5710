/*
 * Steers player two's rigidbody with two keys each physics step; collisions with Tag add to Score1
 * and with Tag1 play particles.
 */
using UnityEngine;

public class Player2Control : MonoBehaviour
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

    private void FixedUpdate()
    {
        // Velocity accumulates by v3 per physics step while a key is held; opposite keys together
        // cancel.
        if (Input.GetKey(keyLeft))
        {
            GetComponent<Rigidbody>().velocity -= v3;
        }
        if (Input.GetKey(keyRight))
        {
            GetComponent<Rigidbody>().velocity += v3;
        }

    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.tag == Tag)
        {
            Player2ScoreBoard.Score1++;
        }

        if (collision.collider.tag == Tag1)
        {
            effect.Play();
        }
    }
}
