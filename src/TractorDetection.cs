/*
 * Each frame counts the objects tagged "corn" and "patch", and the trigger destroys any of these
 * the tractor touches. Once none remain, the unlocked level count is raised and the canvas success
 * dialog opens.
 */
using UnityEngine;

public class TractorDetection : MonoBehaviour {
    public GameObject[] patches;
    public GameObject[] corns;
	// Use this for initialization
	void Start () {

	
	}
	
	void Update () {

        corns = GameObject.FindGameObjectsWithTag("corn");
        patches = GameObject.FindGameObjectsWithTag("patch");
        
        if(patches.Length == 0 && corns.Length == 0) {
        	// Stores the loaded level index minus 2, for example scene 4 unlocks 2. It only ever
        	// raises the saved value.
        	if(PlayerPrefs.GetInt("unlockedLevels") < (Application.loadedLevel - 2)) {
        		PlayerPrefs.SetInt("unlockedLevels",(Application.loadedLevel - 2));
        	}
        	GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
        }
	}
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "patch")
        { 
            Destroy(other.gameObject);

        }
        if (other.gameObject.tag == "corn")
        {  
            Destroy(other.gameObject);
           
        }
    }
}
