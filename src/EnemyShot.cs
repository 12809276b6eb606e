using UnityEngine;

public class EnemyShot : MonoBehaviour
{
    public GameObject bullet;
    public GameObject hitBox;
    public float Maxcooldown = 1f;
    public float cooldown;

    // Start is called before the first frame update
    void Start()
    {
        cooldown = Maxcooldown;
    }

    // Update is called once per frame
    void Update()
    {
        cooldown -= Time.deltaTime;
        if (cooldown <= 0)
        {
            if (hitBox != null)
            {
                Instantiate(bullet, hitBox.transform.position, Quaternion.identity);
            }
            else
            {
                Instantiate(bullet, transform.position, Quaternion.identity);
            }
            cooldown = Maxcooldown;
        }
    }
}
