using UnityEngine;
using UnityEngine.UI;
public class Pipe : MonoBehaviour
{
public float speed=1f;

    // Update is called once per frame
    void Update()
    {
        // Scaled by frame time, so pipes freeze when time scale is 0.
        transform.Translate(new Vector3(-speed*Time.deltaTime,0,0));
    }
}
