/*
 * Shows the success dialog, which the level setup creates hidden.
 */
using UnityEngine;

public class UIScript : MonoBehaviour
{
    public GameObject successDialog;

    public void Dia_Success()
    {
        successDialog.SetActive(true);
    }
}
