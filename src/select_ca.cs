using UnityEngine;

public class select_ca : MonoBehaviour {
    public Save_score saves;
    public GameObject car1;
    public bool randomize=false; 


    // Use this for initialization
    void Start () {
        // Hidden first; shown again only when the choice is 1.
        car1.SetActive(false);
           
        if (randomize)
        {
            // Integer max is exclusive, so this gives 1 to 10.
            saves.selected_car=Random.Range(1,11); 
        }

        if (saves.selected_car==1)
        {
            car1.SetActive(true);
        }
    }
	
    // Update is called once per frame
    void Update () {
		
	}
}
