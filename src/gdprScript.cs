/*
 * Asks once for ad-personalization consent: either choice stores gdpr (0 shares, 1 declines), sets
 * gdprShown and removes the prompt, which Awake then removes on later runs.
 */
using UnityEngine;



public class gdprScript : MonoBehaviour {

	void Awake (){
		if(PlayerPrefs.GetInt("gdprShown",0) == 1)
			Destroy(gameObject);
	}

	void Start () {
	
	}


	public void shareData(){

		PlayerPrefs.SetInt("gdpr",0);
		PlayerPrefs.SetInt("gdprShown",1);
		print ("Show personalized ads");
		Destroy(gameObject);
	}


	public void dontShareData(){
		PlayerPrefs.SetInt("gdpr",1);
		PlayerPrefs.SetInt("gdprShown",1);
		print("Don't show personalized ads");
		Destroy(gameObject);
	}
}
