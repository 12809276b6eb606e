using UnityEngine;

public class SelfDestruct : MonoBehaviour
{
    /// <summary>
    /// Seconds left to live. A value of 0 or less destroys the object on its first Update.
    /// </summary>
    public float finalCountdown;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        finalCountdown -= Time.deltaTime;
        if (finalCountdown <= 0){
            Destroy(this.gameObject);
        }

    }
}
