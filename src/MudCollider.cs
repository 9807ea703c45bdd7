using UnityEngine;
using System.Collections;


public class MudCollider : MonoBehaviour {
    
    
    public GameObject DustParticles;
    public GameObject MudImage;

    
	// Use this for initialization
	void Start () {

        // MudActive is cleared at start and set to 1 on the first MudLarge contact; nothing here
        // clears it again.
        PlayerPrefs.SetInt("MudActive", 0);
        
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	}
    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag=="MudLarge")
        {
            Debug.Log("Bucket");
           
            DustParticles.SetActive(true);
            MudImage.SetActive(true); 
            PlayerPrefs.SetInt("MudActive", 1);
            // The coroutine is started by name so that StopCoroutine with the same string can stop
            // it; a new contact stops the running one, so the dust shows for four seconds from it.
            StopCoroutine("Delay");
            StartCoroutine("Delay");
            
        } 
       
       

    }


    IEnumerator Delay()
    {
        // Dust shows for four seconds, while the mud image stays on.
        yield return new WaitForSeconds(4);   
        DustParticles.SetActive(false); 
        StopCoroutine("Delay");

    }


    

}
