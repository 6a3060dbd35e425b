/*
 * Each physics step, holding the positive key adds force to the Rigidbody's velocity and holding
 * the negative key subtracts it, so holding both cancels out.
 */
using UnityEngine;

public class AddPlayerControl : MonoBehaviour
{
    [SerializeField]
    private Vector3 force;
    [SerializeField]
    private KeyCode positive;
    [SerializeField]
    private KeyCode negative;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        if (Input.GetKey(positive))
        {
            // Velocity is changed directly once per fixed step, so a higher physics rate speeds up
            // the object faster.
            GetComponent<Rigidbody>().velocity += force;
        }
        if (Input.GetKey(negative))
        {
            GetComponent<Rigidbody>().velocity -= force;
        }

    }
}
