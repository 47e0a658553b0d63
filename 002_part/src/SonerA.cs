using UnityEngine;

public class SonerA : MonoBehaviour
{
    public GameObject red;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter(Collider other)
    {
        Debug.Log("衝突");
    }
    /// <summary>
    /// Runs per overlapping collider, so one press can spawn several red markers.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if(Input.GetKeyDown(KeyCode.C))
        {
            Debug.Log("生成");
            // The marker takes this zone's position and rotation and has no parent.
            Instantiate(red, transform.position, transform.rotation);
        }
    }
    void OnTriggerExit(Collider other)
    {
        Debug.Log("接触終了");
    }

    void Update()
    {
        
    }
}
