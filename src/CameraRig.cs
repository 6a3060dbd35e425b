using UnityEngine;

public class CameraRig : MonoBehaviour
{
    [SerializeField]
    private Transform Target;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Copies position only, so the rig keeps its own rotation and sits exactly on the target.
        transform.position = Target.position;
    }
}
