using UnityEngine;

public class SonerC : MonoBehaviour
{
    public GameObject green;

    // Start is called before the first frame update
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        Debug.Log("衝突");
    }
    /// <summary>
    /// Each collider inside the zone triggers its own check, so one press can spawn several.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if(Input.GetKeyDown(KeyCode.C))
        {
            Debug.Log("生成");
            // The green copy matches this zone's position and rotation.
            Instantiate(green, transform.position, transform.rotation);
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
