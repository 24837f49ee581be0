/*
 * Moves the object sideways with D and A at FroceSide units per second and keeps x between xMin
 * and xMax. Each fixed step also pushes it forward along z with a physics force.
 */
using UnityEngine;
using UnityEngine.UI;

public class player : MonoBehaviour
{
    public Rigidbody rigidbody;
    
    public float FroceSide;
    public float xMax;
    public float xMin;
    public float FroceForward = 500f;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey(KeyCode.D))
        {
            transform.position += new Vector3(FroceSide * Time.deltaTime, 0, 0) ;
        }
        if(Input.GetKey(KeyCode.A))
        {
            transform.position -= new Vector3(FroceSide * Time.deltaTime, 0, 0) ;
        }
        Vector3 nPos = transform.position;
        // Clamping after both moves keeps x in range even when a long frame overshoots.
        nPos.x = Mathf.Clamp(nPos.x,xMin,xMax);
        transform.position = nPos;

    }

    private void FixedUpdate()
    {
        // In FixedUpdate, Time.deltaTime is the fixed step, so with a 0.02 s step the force is 500
        // × 0.02 = 10.
        rigidbody.AddForce(0, 0, FroceForward * Time.deltaTime);
    }
}
