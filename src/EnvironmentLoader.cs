/*
 * Spawns a copy of the environment prefab at its stored position and rotation on Awake.
 */
using UnityEngine;

public class EnvironmentLoader : MonoBehaviour
{
    public GameObject environment;
    // Use this for initialization
    void Awake()
    {
        Instantiate(environment, environment.transform.position, environment.transform.rotation);
    }
}
