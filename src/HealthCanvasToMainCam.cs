using UnityEngine;

public class HealthCanvasToMainCam : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Faces the camera's position each rendered frame.
        transform.LookAt(Camera.main.transform.position);
    }
}
