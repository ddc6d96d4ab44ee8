/*
 * Marks a candidate key as taken when any allKeys label already shows it, and shows a message
 * naming it until duplicateMessageHide runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class checkForDuplicateKeys : MonoBehaviour {

	public Text[] allKeys;
	public bool sameFound;
	public string keyToCompare = string.Empty;
	public GameObject duplicateMessage;
	public TextMeshProUGUI duplicateKeyInMessage;

	void Start () {
	
	}


	public void compareKeys(){
		
		for (int i=0; i < allKeys.Length; i++) {
			// Labels show upper-cased key names, so the candidate is upper-cased to match.
			if (string.Compare (keyToCompare.ToUpper(), allKeys [i].text)==0) {
				sameFound = true;
				duplicateMessage.SetActive(true);
				duplicateKeyInMessage.text = "[" + keyToCompare + "]" ;
			};
		};
	}

	public void duplicateMessageHide(){
		duplicateMessage.SetActive (false);

	}


}
