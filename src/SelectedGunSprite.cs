/*
 * Shows the guns sprite at the index saved under SelectedCar, or zero if none is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectedGunSprite : MonoBehaviour {
    public Image sprite;
	public Sprite[] guns;
	// Use this for initialization
	void Awake () {
        sprite.sprite = guns[PlayerPrefs.GetInt("SelectedCar")];
	}
}
