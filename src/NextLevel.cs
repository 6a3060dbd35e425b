using UnityEngine;
using UnityEngine.SceneManagement;
public class NextLevel : MonoBehaviour
{
    [SerializeField]
    int a;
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

    void OnCollisionEnter(Collision collision)
    {
            // Tag check runs only on first contact; a goal already touching when the scene loads
            // will not trigger.
            if (collision.collider.tag == strtag)
            {
            // a is a build index, so scene order in build settings decides which level loads.
            SceneManager.LoadScene(a);
            }
    }
}
