using UnityEngine;

public class AddconstantV : MonoBehaviour
{
    [SerializeField]
    private Vector3 force;
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Adds force to velocity every physics step, so speed keeps growing without limit.
    /// </summary>
    void FixedUpdate()
    {
        GetComponent<Rigidbody>().velocity += force;
    }
}
