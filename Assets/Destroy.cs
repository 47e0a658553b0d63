using UnityEngine;

public class Destroy : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Removes this object two seconds after it starts, whatever spawned it.
        Destroy(gameObject, 2f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public Destroy()
    {
    }
}
