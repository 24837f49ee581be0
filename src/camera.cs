using UnityEngine;

public class camera : MonoBehaviour
{
    public Transform playerPos;
    public float offSet;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 nPos = transform.position;
        // Only z follows the ball; x and y keep the camera's scene position.
        nPos.z = playerPos.position.z+offSet;
        
        transform.position = nPos;
    }
}
