using UnityEngine;

public class escstuff : MonoBehaviour {
    public GameObject obj;
    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            // Unity treats a destroyed object as null, so later clicks skip this.
            if (obj != null)
            {
                Destroy(obj);
            }
        }
        

    }


}
