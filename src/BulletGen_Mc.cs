using UnityEngine;

public class BulletGen_Mc : MonoBehaviour
{
    public GameObject bullet;
    public int dmg = 1;
    public float Maxcooldown = 0.1f;
    public float cooldown;

    // Start is called before the first frame update
    void Start()
    {
        cooldown = 0;
    }

    // Update is called once per frame
    void Update()
    {
        cooldown -= Time.deltaTime;
        if (cooldown <= 0)
        {
            var shot = Instantiate(bullet, transform.position, transform.rotation);
            shot.gameObject.GetComponent<BulletControl>().dmg = dmg;
            cooldown = Maxcooldown;
        }
    }
}
