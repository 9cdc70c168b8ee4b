/*
 * Polls about once a second for objects tagged whatTag; when none remain it stops and calls
 * Dia_Success on the Canvas object's UIScript.
 */
using UnityEngine;

public class EnemyController : MonoBehaviour
{
    public string whatTag;
    float time;
    bool isComplete;
    // Use this for initialization
    void Start()
    {
        isComplete = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(!isComplete)
        {
            time -= Time.deltaTime;
            if (time < 0)
            {
                // time starts at zero, so the first check happens on the first frame.
                time = 1;
                if (GameObject.FindGameObjectsWithTag(whatTag).Length < 1)
                {
                    isComplete = true;
                    GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
                }
            }
        }
    }
}
