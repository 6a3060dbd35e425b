using UnityEngine;
using UnityEngine.SceneManagement;
public class RestartOnFall : MonoBehaviour
{
    [SerializeField]
    string strtag;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only the first contact with a collider triggers this; resting on the floor does not repeat
    /// it.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.tag == strtag)
        {
            // Reloading by the active scene's name restarts the current level rather than
            // advancing.
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
