using UnityEngine;
using UnityEngine.SceneManagement;
public class Restart : MonoBehaviour
{
    [SerializeField]
    KeyCode restart;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(restart))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
