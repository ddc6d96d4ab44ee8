/*
 * Rebinds one named action to a key: changeKey starts a wait, Update takes the next key press,
 * checks it against the other labels through checkForDuplicateKeys, and either saves it to
 * PlayerPrefs under keyFunction or restores the old label; Escape cancels.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


public class buttonsSettings : MonoBehaviour {


	public string keyFunction;
	public string assignedKey;
	public Text keyText;
	bool toChangeKey;
	public GameObject allKeysComparer;


	void Start (){
		// The inspector value is the default until a key has been saved under keyFunction.
		assignedKey = PlayerPrefs.GetString (keyFunction, assignedKey);
		keyText.text = assignedKey.ToUpper ();
	}

	void Update(){
		if (toChangeKey) {
			foreach (KeyCode vcode in KeyCode.GetValues(typeof(KeyCode))) {
				if (Input.GetKeyDown (vcode) && vcode != KeyCode.Escape) {
					Debug.Log (keyFunction + " mapped to key: " + vcode);
					allKeysComparer.GetComponent<checkForDuplicateKeys>().keyToCompare = vcode.ToString();
					allKeysComparer.GetComponent<checkForDuplicateKeys>().compareKeys();
					if (!allKeysComparer.GetComponent<checkForDuplicateKeys>().sameFound) {
						PlayerPrefs.SetString (keyFunction, vcode.ToString());
						assignedKey = vcode.ToString();
						keyText.text = assignedKey.ToUpper ();
						toChangeKey = false;
					} else {
						print("Same Key Found");
						keyText.text = assignedKey.ToUpper ();
						toChangeKey = false;
						// compareKeys never clears this flag, so it is reset here for the next
						// attempt.
						allKeysComparer.GetComponent<checkForDuplicateKeys>().sameFound =false;

					}

				}
			}

			if(Input.GetKeyDown(KeyCode.Escape)) {
				keyText.text = assignedKey.ToUpper ();
				toChangeKey = false;

			}

		}
	}
	public void changeKey(){
		keyText.text = "...";
		toChangeKey = true;
	}
}
