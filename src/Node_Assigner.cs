/*
 * Binds one board node object to the data for it held on Game_Control. In Awake it uses ID_Node to
 * pick the matching set of Game_Control fields. It takes that node's path array, name and aux text
 * into its own fields, and stores its own GameObject in Game_Control's node slot for the same ID.
 * When refresh is set, Update repeats the path-array read and the registration once, using
 * refreshFlip to stop it from repeating. ChoiceButtons later reads Node_type_path_info, nodeName
 * and Node_aux_text from these components to show and label its buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class Node_Assigner : MonoBehaviour
{
    /// <summary>
    /// The Game_Control object, taken from the parent transform in Awake. For IDs 0 to 29, Awake
    /// then reads fields through it, so each such node must be a direct child of the object holding
    /// Game_Control, or those reads fail.
    /// </summary>
    public GameObject GameMaster;
    public GameObject Node;
    /// <summary>
    /// Selects which of the thirty Game_Control field sets (IDs 0 to 29) this node binds to. Any
    /// other value matches no case, so nothing is read or registered and the fields keep their
    /// Inspector or initializer values. Two nodes with the same ID share one array and write the
    /// same slot; the one whose Awake runs last stays registered, and Unity does not guarantee
    /// Awake order across objects.
    /// </summary>
    public int ID_Node;
    /// <summary>
    /// Entry i is a node ID reachable through choice slot i when it is above zero, which is what
    /// ChoiceButtons checks. The default has no entry above zero, so a node keeping it offers no
    /// choice. For IDs 0 to 29, Awake replaces the whole array with Game_Control's array reference,
    /// so both names then point at the same array, and an element change made through either one is
    /// seen by the other.
    /// </summary>
    public int[] Node_type_path_info = { -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, -1, -1, -1, -1, -1, -1 };
    public string s_A, s_B, s_C, s_D, s_E;
    /// <summary>
    /// Second label line for ChoiceButtons, indexed by the same slot number as the path array. The
    /// eight default entries are null, which print as nothing when concatenated. Like the path
    /// array it is shared with Game_Control by reference after Awake, but Update never re-reads it.
    /// </summary>
    public string[] Node_aux_text = new string[8];
    /// <summary>
    /// Shown as the first label line by any ChoiceButtons whose path entry points at this node's
    /// ID. Strings are immutable, so this holds the value read in Awake; a later reassignment of
    /// the S_Node field on Game_Control is not seen, because Update does not re-read it.
    /// </summary>
    public string nodeName;
    public GameObject Directioneer;
    /// <summary>
    /// Set from outside to request one re-read of the path array and a re-registration; Update
    /// clears it.
    /// </summary>
    public bool refresh = false;
    /// <summary>
    /// Latched to true after the first refresh and never cleared in this class, so it blocks every
    /// later refresh until some other code sets it back to false.
    /// </summary>
    public bool refreshFlip = false;

    /// <summary>
    /// Runs once when the object is created. Nodes loaded with the scene therefore have their
    /// fields and registration in place before any Update, including ChoiceButtons', reads them.
    /// </summary>
    void Awake()
    {
        // Taking the parent rather than searching by name ties the node to whichever Game_Control
        // it sits under.
        GameMaster = gameObject.transform.parent.gameObject;
        // Each case follows one pattern, with the two-digit ID in the field names. It takes
        // Node_NN_info_4xpath by reference, puts this GameObject in Node_NN, copies S_Node_NN and
        // takes Node_NN_aux_text by reference. Adding a node ID means adding the matching fields
        // to Game_Control and a case both here and in Update.
        switch (ID_Node)
        {
            case (0):
                // The 16-entry default is dropped here, and the array's length becomes that of
                // Game_Control's array; ChoiceButtons indexes it only with slots 0 to 4.
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_00_info_4xpath;

                // The slot receives this.gameObject, not this component, so callers must reach the
                // component again with GetComponent, as ChoiceButtons does with what SendNodeObj
                // returns.
                GameMaster.gameObject.GetComponent<Game_Control>().Node_00 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_00;
                // Replaces the eight-entry default, so the usable length is whatever
                // Game_Control's array has; ChoiceButtons' slots 0 to 4 need at least five
                // entries.
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_00_aux_text;
                break;
            case (1):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_01_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_01 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_01;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_01_aux_text;
                break;
            case (2):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_02_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_02 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_02;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_02_aux_text;
                break;

            case (3):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_03_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_03 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_03;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_03_aux_text;
                break;
            case (4):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_04_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_04 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_04;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_04_aux_text;
                break;
            case (5):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_05_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_05 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_05;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_05_aux_text;
                break;
            case (6):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_06_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_06 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_06;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_06_aux_text;
                break;
            case (7):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_07_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_07 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_07;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_07_aux_text;
                break;
            case (8):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_08_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_08 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_08;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_08_aux_text;
                break;
            case (9):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_09_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_09 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_09;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_09_aux_text;
                break;
            case (10):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_10_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_10 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_10;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_10_aux_text;
                break;
            case (11):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_11_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_11 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_11;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_11_aux_text;
                break;
            case (12):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_12_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_12 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_12;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_12_aux_text;
                break;
            case (13):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_13_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_13 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_13;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_13_aux_text;
                break;
            case (14):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_14_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_14 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_14;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_14_aux_text;
                break;
            case (15):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_15_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_15 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_15;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_15_aux_text;
                break;
            case (16):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_16_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_16 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_16;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_16_aux_text;
                break;
            case (17):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_17_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_17 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_17;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_17_aux_text;
                break;
            case (18):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_18_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_18 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_18;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_18_aux_text;
                break;
            case (19):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_19_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_19 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_19;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_19_aux_text;
                break;
            case (20):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_20_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_20 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_20;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_20_aux_text;
                break;
            case (21):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_21_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_21 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_21;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_21_aux_text;
                break;
            case (22):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_22_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_22 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_22;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_22_aux_text;
                break;
            case (23):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_23_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_23 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_23;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_23_aux_text;
                break;
            case (24):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_24_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_24 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_24;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_24_aux_text;
                break;

            case (25):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_25_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_25 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_25;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_25_aux_text;
                break;
            case (26):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_26_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_26 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_26;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_26_aux_text;
                break;
            case (27):
                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_27_info_4xpath;

                GameMaster.gameObject.GetComponent<Game_Control>().Node_27 = this.gameObject;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_27;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_27_aux_text;
                break;
            case (28):
                // Cases 28 and 29 register before reading. The four steps do not depend on each
                // other, so the end state matches the other cases.
                GameMaster.gameObject.GetComponent<Game_Control>().Node_28 = this.gameObject;

                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_28_info_4xpath;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_28;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_28_aux_text;
                break;
            case (29):
                GameMaster.gameObject.GetComponent<Game_Control>().Node_29 = this.gameObject;

                Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_29_info_4xpath;
                nodeName = GameMaster.gameObject.GetComponent<Game_Control>().S_Node_29;
                Node_aux_text = GameMaster.gameObject.GetComponent<Game_Control>().Node_29_aux_text;
                break;
            // IDs outside 0 to 29 land here: GameMaster is still set, but Game_Control is neither
            // read nor given this node. The node keeps a path array with no entry above zero and
            // eight null aux texts.
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // One-shot handshake. Setting refresh to true while refreshFlip is false makes the next
        // Update re-read the path array, re-register, and set refreshFlip. Trace: frame 1 has
        // refresh true and flip false, so the block runs, flip becomes true, and the check below
        // clears refresh in the same frame. Frame 2 finds refresh false and does nothing.
        if (refresh && !refreshFlip)
        {
            // Same ID mapping as in Awake, but only the path array and the slot are renewed;
            // nodeName and Node_aux_text keep what Awake read.
            switch (ID_Node)
            {
                case (0):
                    // Re-reading matters only if Game_Control has put a new array object in the
                    // field; element changes in the old array were already shared.
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_00_info_4xpath;

                    // Writing the slot again restores this node as the registered object for its
                    // ID, for example after another node with the same ID has overwritten it.
                    GameMaster.gameObject.GetComponent<Game_Control>().Node_00 = this.gameObject;
                    break;
                case (1):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_01_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_01 = this.gameObject;
                    break;
                case (2):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_02_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_02 = this.gameObject;
                    break;

                case (3):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_03_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_03 = this.gameObject;
                    break;
                case (4):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_04_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_04 = this.gameObject;
                    break;
                case (5):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_05_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_05 = this.gameObject;
                    break;
                case (6):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_06_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_06 = this.gameObject;
                    break;
                case (7):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_07_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_07 = this.gameObject;
                    break;
                case (8):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_08_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_08 = this.gameObject;
                    break;
                case (9):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_09_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_09 = this.gameObject;
                    break;
                case (10):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_10_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_10 = this.gameObject;
                    break;
                case (11):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_11_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_11 = this.gameObject;
                    break;
                case (12):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_12_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_12 = this.gameObject;
                    break;
                case (13):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_13_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_13 = this.gameObject;
                    break;
                case (14):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_14_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_14 = this.gameObject;
                    break;
                case (15):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_15_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_15 = this.gameObject;
                    break;
                case (16):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_16_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_16 = this.gameObject;
                    break;
                case (17):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_17_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_17 = this.gameObject;
                    break;
                case (18):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_18_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_18 = this.gameObject;
                    break;
                case (19):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_19_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_19 = this.gameObject;
                    break;
                case (20):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_20_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_20 = this.gameObject;
                    break;
                case (21):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_21_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_21 = this.gameObject;
                    break;
                case (22):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_22_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_22 = this.gameObject;
                    break;
                case (23):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_23_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_23 = this.gameObject;
                    break;
                case (24):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_24_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_24 = this.gameObject;
                    break;

                case (25):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_25_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_25 = this.gameObject;
                    break;
                case (26):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_26_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_26 = this.gameObject;
                    break;
                case (27):
                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_27_info_4xpath;

                    GameMaster.gameObject.GetComponent<Game_Control>().Node_27 = this.gameObject;
                    break;
                case (28):
                    // Same reversed order as in Awake, with the same result.
                    GameMaster.gameObject.GetComponent<Game_Control>().Node_28 = this.gameObject;

                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_28_info_4xpath;
                    break;
                case (29):
                    GameMaster.gameObject.GetComponent<Game_Control>().Node_29 = this.gameObject;

                    Node_type_path_info = GameMaster.gameObject.GetComponent<Game_Control>().Node_29_info_4xpath;
                    break;
                default:
                    break;
            }

            // Set whatever the switch did, so an ID outside 0 to 29 still uses up the single
            // refresh with no effect.
            refreshFlip = true;
        }

        // If the node has been refreshed
        if (refreshFlip)
        {
            // Runs every frame once refreshFlip is true, so any later request is reset on this
            // component's next Update without a re-read, unless other code clears refreshFlip
            // first.
            refresh = false;
        }
    }
}
