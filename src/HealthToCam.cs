/*
 * Turns this object each physics step to face the main camera.
 */
using UnityEngine;

public class HealthToCam : MonoBehaviour
{

    void FixedUpdate()
    {
        transform.LookAt(Camera.main.transform);
    }
}
