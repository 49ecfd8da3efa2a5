/*
 * Moves this object along world axes each frame from held keys: W/S on z, D/A on x,
 * Space/LeftShift on y.
 */
using UnityEngine;

public class camera_movements : MonoBehaviour
{
    [SerializeField] private float speed;

    // Update is called once per frame
    void Update()
    {
        // Speed is per second: speed 5 at 0.02 s per frame moves 0.1 units per frame.
        float speedCamera = speed * Time.deltaTime;
        
        // Checks are independent, so opposite keys cancel and combined keys move on both axes.
        if (Input.GetKey(KeyCode.W))
        {
            transform.position += new Vector3(0, 0, speedCamera);
        }

        if (Input.GetKey(KeyCode.S))
        {
            transform.position -= new Vector3(0, 0, speedCamera);
        }
        
        if (Input.GetKey(KeyCode.D))
        {
            transform.position += new Vector3(speedCamera, 0, 0);
        }
        
        if (Input.GetKey(KeyCode.A))
        {
            transform.position -= new Vector3(speedCamera, 0, 0);
        }
        
        if (Input.GetKey(KeyCode.LeftShift))
        {
            transform.position -= new Vector3(0, speedCamera, 0);
        }
        
        if (Input.GetKey(KeyCode.Space))
        {
            transform.position += new Vector3(0, speedCamera, 0);
        }
    }
}
