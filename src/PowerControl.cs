/*
 * Every frame, this script reads power from the PlayerStats component on the same GameObject and
 * divides it by ten to pick a tier from 0 to 10. It then applies that tier's settings: it writes
 * maxCharge and chargeAdder back to PlayerStats, and it sets which BulletGen_Mc components on
 * child transforms 2 through 8 are enabled and what dmg each enabled one gets. Because everything
 * is rewritten on every Update, the setup follows power from 0 to 109 with no event needed. Any
 * change made elsewhere to these same fields is overwritten on the next frame. All damage values
 * are built from the three public fields below, so editing them in the Inspector rescales every
 * tier at once.
 */
using UnityEngine;

public class PowerControl : MonoBehaviour
{
    public int dmg;
    /// <summary>
    /// Base damage for generator children 2, 3, 4, 7 and 8. Child 2 gets it unmultiplied in tiers 0
    /// to 2, and children 7 and 8 get it unmultiplied in tiers 2 and 3. Children 3 and 4 only ever
    /// receive it multiplied by dmgInc.
    /// </summary>
    public int dmgBasic = 1;
    /// <summary>
    /// Base damage for the paired children 5 and 6. They get it as-is in tiers 1 to 3 and
    /// multiplied by dmgInc from tier 4 on.
    /// </summary>
    public int dmgMissle = 3;
    /// <summary>
    /// Multiplier that starts in tier 3, on child 2 only, and applies to every enabled generator
    /// from tier 4 on. With the defaults it turns 1 into 2 and 3 into 6. Setting it to 1 keeps
    /// damage at base values in every tier.
    /// </summary>
    public int dmgInc = 2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // When power is an integer, /10 truncates toward zero: power 0 to 9 gives case 0, 37 gives
        // case 3, and 105 gives case 10. Power from -9 to -1 also lands in case 0. Power of -10 or
        // lower, or 110 and higher, matches no case; then nothing is written and the settings from
        // the last matched tier stay in place.
        switch (gameObject.GetComponent<PlayerStats>().power/10)
        {
            // Tier 0: only child 2 fires, at dmgBasic (1 by default); maxCharge is 100 and
            // chargeAdder is 1.
            case 0:
                gameObject.GetComponent<PlayerStats>().maxCharge = 100;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 1;
                // Children are addressed by their index in the transform's child order. So this
                // object needs at least nine children, and each of children 2 through 8 must carry
                // a BulletGen_Mc. Reordering the hierarchy changes which generator each tier
                // controls, and a missing child or component throws here every frame.
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                // Children 3 through 8 are switched off explicitly, so dropping back from a higher
                // tier disables them. Their dmg fields are not reset, though, and keep whatever
                // the higher tier wrote; for example, with the defaults, child 5 keeps 6 after
                // falling from tier 4.
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                break;
            // Tier 1 adds children 5 and 6 at dmgMissle (3 by default) and raises maxCharge to
            // 200, while chargeAdder stays at 1.
            case 1:
                gameObject.GetComponent<PlayerStats>().maxCharge = 200;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 1;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                // Children 5 and 6 are always switched together and share one dmg value in every
                // tier where they are enabled.
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                break;
            // Tier 2 also enables children 7 and 8 at dmgBasic, so five of the seven generators
            // now fire and only 3 and 4 stay off; maxCharge is 300 and chargeAdder is 2.
            case 2:
                gameObject.GetComponent<PlayerStats>().maxCharge = 300;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 2;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                break;
            // Tier 3 keeps tier 2's set of generators but gives the first damage raise, and only
            // to child 2; maxCharge is 400 and chargeAdder is 3.
            case 3:
                gameObject.GetComponent<PlayerStats>().maxCharge = 400;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 3;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                // With the defaults, this is 1 * 2 = 2, while children 5 and 6 stay at 3 and
                // children 7 and 8 at 1.
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic*dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic;
                break;
            // Tier 4 multiplies every enabled generator: with the defaults, children 5 and 6
            // become 3 * 2 = 6 and children 2, 7 and 8 become 1 * 2 = 2; maxCharge is 500 and
            // chargeAdder is 4.
            case 4:
                gameObject.GetComponent<PlayerStats>().maxCharge = 500;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 4;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = false;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tier 5 turns on children 3 and 4, the last pair, so all seven generators 2 through 8
            // are enabled. Every dmg is multiplied: with the defaults, children 2, 3, 4, 7 and 8
            // get 2 and children 5 and 6 get 6. maxCharge is 600 and chargeAdder is 6.
            case 5:
                gameObject.GetComponent<PlayerStats>().maxCharge = 600;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 6;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                // Children 3 and 4 are enabled only from this tier on and always receive dmgBasic
                // * dmgInc, never the plain base value.
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tiers 6 through 10 repeat tier 5's generators and damage exactly; only maxCharge and
            // chargeAdder differ between them.
            case 6:
                gameObject.GetComponent<PlayerStats>().maxCharge = 700;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 8;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tier 7 sets maxCharge to 800 and chargeAdder to 12, after 700 and 8 in tier 6.
            case 7:
                gameObject.GetComponent<PlayerStats>().maxCharge = 800;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 12;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tier 8 sets maxCharge to 900 and chargeAdder to 16.
            case 8:
                gameObject.GetComponent<PlayerStats>().maxCharge = 900;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 16;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tier 9 sets maxCharge to 1000 and chargeAdder to 24; up to here, maxCharge has risen
            // by exactly 100 per tier.
            case 9:
                gameObject.GetComponent<PlayerStats>().maxCharge = 1000;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 24;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
            // Tier 10 covers power 100 to 109. maxCharge jumps by 500 to 1500, and chargeAdder
            // doubles from 16 two tiers back to 32. Power of 110 or more gives 11, which has no
            // case, so these tier-10 values remain from the last frame that matched.
            case 10:
                gameObject.GetComponent<PlayerStats>().maxCharge = 1500;
                gameObject.GetComponent<PlayerStats>().chargeAdder = 32;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(2).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(3).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(4).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(5).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(6).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgMissle * dmgInc;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().enabled = true;
                gameObject.transform.GetChild(7).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                gameObject.transform.GetChild(8).gameObject.GetComponent<BulletGen_Mc>().dmg = dmgBasic * dmgInc;
                break;
        }
    }
}
