using UnityEngine;

public class SonerB : MonoBehaviour
{
    public GameObject blue;

    // Start is called before the first frame update
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        Debug.Log("衝突");
    }
    /// <summary>
    /// Called once per overlapping collider each physics step, so markers can multiply.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if(Input.GetKeyDown(KeyCode.C))
        {
            Debug.Log("生成");
            // The blue marker spawns at the zone's own position and rotation.
            Instantiate(blue, transform.position, transform.rotation);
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
