/*
 * Holds the board map of thirty nodes and answers lookups about them. Each node k has a scene
 * GameObject Node_k and a 16-entry int array Node_k_info_4xpath whose slots are named by
 * Type_Position. Awake keeps one static instance in insta and copies each array's Address slot
 * into that object's Node_Assigner.ID_Node. Update turns the one-shot flags choiseA to choiseE
 * into moves by replacing Player_Current_space with a link slot of the current node's array.
 * SendNodeInfo, AddressLookUp, sendnodedata and SendNodeObj each map a node number 0 to 29 through
 * a switch and also leave the result in a shared field, so those fields hold the node last asked
 * for.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// A MonoBehaviour, so Unity calls Awake and Update itself. Its public fields are serialized, so
/// values set in the Inspector can replace the initializers written below.
/// </summary>
public class Game_Control : MonoBehaviour
{
    /// <summary>
    /// Six node kinds numbered 0 to 5 in this order. The Type slot of every node array starts at 0,
    /// which is the value of Artefact.
    /// </summary>
    public enum Type_Node { Artefact, Village, IceVillage, SandVillage, Keep, FinalBoss }
    /// <summary>
    /// Names the positions in each 16-entry node array: A to H are indices 0 to 7, Address is 8,
    /// Type is 9 and Level is 10, while indices 11 to 15 have no name. Casting a member to int, as
    /// Awake does with (int)Type_Position.Address, gives the index.
    /// </summary>
    public enum Type_Position { A, B, C, D, E, F, G, H, Address, Type, Level}

    /// <summary>
    /// SendNodeInfo and SendNodeObj set this to the array of the node they were asked for. The
    /// array is assigned by reference, not copied, so after SendNodeInfo(4) a write to Node_Data[9]
    /// also changes Node_04_info_4xpath[9]. An address with no case leaves it at its previous
    /// value.
    /// </summary>
    public int[] Node_Data = new int[16];
    public int NowHappeningEndTurn = -1;
    public string Happening = "CurrentHappening = Checkpt";
    /// <summary>
    /// Static, so shared by every Game_Control. The first instance to run Awake stores itself here,
    /// and any later one destroys its own GameObject.
    /// </summary>
    public static Game_Control insta;
    /// <summary>
    /// Object whose Game_Control supplies the position in SendPlayerMapPosition. It must be
    /// assigned and must carry that component, or that method throws.
    /// </summary>
    public GameObject GameMaster;
    public string test;
    public int opN;
    public int opNumberCheck;
    /// <summary>
    /// Set by SendNodeObj to the object of the node last asked for. An address with no case returns
    /// this field unchanged.
    /// </summary>
    public GameObject Node_Obj;
    public int turn;
    public int roll;
    public int moves_left;
    public bool NowHappeningEndTurnControl;
    public bool endturn;
    public bool endturncontrol;
    public bool moved;
    public bool secretPortalsActivated;
    public bool tinySailActivated;
    public bool challangeTowerActivated;
    public bool refreshText;

    /// <summary>
    /// Eight strings per node, the same count as the A to H slots of the node arrays.
    /// </summary>
    public string[] Node_00_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_01_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_02_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_03_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_04_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_05_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_06_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_07_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_08_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_09_aux_text = { "", "", "", "", "", "", "", "" };

    /// <summary>
    /// Node arrays for nodes 0 to 9. Every link slot A to H starts at -1, Address holds the node's
    /// own number, Type starts at 0 and Level at -1. Address must match the number in the field
    /// name: Awake copies it into the scene object's ID_Node, while the switches map number k to
    /// Node_k. If Node_03's index 8 were 5, the Node_03 object would report ID 5, and looking up 5
    /// would give Node_05.
    /// </summary>
    public int[] Node_00_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_01_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 1, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_02_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 2, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_03_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 3, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_04_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 4, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_05_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 5, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_06_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 6, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_07_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 7, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_08_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 8, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_09_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 9, 0, -1, -1, -1, -1, -1, -1 };

    /// <summary>
    /// Scene objects for nodes 0 to 29. Awake calls GetComponent&lt;Node_Assigner&gt;() on each, so
    /// all thirty must be assigned and each must carry a Node_Assigner. Otherwise Awake throws at
    /// the first gap, and the nodes after it get no ID.
    /// </summary>
    public GameObject Node_00;
    public GameObject Node_01;
    public GameObject Node_02;
    public GameObject Node_03;
    public GameObject Node_04;
    public GameObject Node_05;
    public GameObject Node_06;
    public GameObject Node_07;
    public GameObject Node_08;
    public GameObject Node_09;
    public GameObject Node_10;
    public GameObject Node_11;
    public GameObject Node_12;
    public GameObject Node_13;
    public GameObject Node_14;
    public GameObject Node_15;
    public GameObject Node_16;
    public GameObject Node_17;
    public GameObject Node_18;
    public GameObject Node_19;
    public GameObject Node_20;
    public GameObject Node_21;
    public GameObject Node_22;
    public GameObject Node_23;
    public GameObject Node_24;
    public GameObject Node_25;
    public GameObject Node_26;
    public GameObject Node_27;
    public GameObject Node_28;
    public GameObject Node_29;

    /// <summary>
    /// Display name for each node number, nodes 0 to 9 here.
    /// </summary>
    public string S_Node_00 = "Forgoten Tower";
    public string S_Node_01 = "Silver Fortress";
    public string S_Node_02 = "Crypt";
    public string S_Node_03 = "Highgrass";
    public string S_Node_04 = "Seahorse Temple:";
    public string S_Node_05 = "Mines of Ghainhich";
    public string S_Node_06 = "Turtar";
    public string S_Node_07 = "Kyffin’s Watchtower";
    public string S_Node_08 = "Sand Castle";
    public string S_Node_09 = "BlueBorde";



    /// <summary>
    /// Same eight-string layout for nodes 10 to 19.
    /// </summary>
    public string[] Node_10_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_11_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_12_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_13_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_14_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_15_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_16_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_17_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_18_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_19_aux_text = { "", "", "", "", "", "", "", "" };


    /// <summary>
    /// Same layout as nodes 0 to 9, with Address running from 10 to 19.
    /// </summary>
    public int[] Node_10_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 10, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_11_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 11, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_12_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 12, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_13_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 13, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_14_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 14, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_15_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 15, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_16_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 16, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_17_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 17, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_18_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 18, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_19_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 19, 0, -1, -1, -1, -1, -1, -1 };

    public string S_Node_10 = "Ice Pass";
    public string S_Node_11 = "Icicle";
    public string S_Node_12 = "PermaFrost";
    public string S_Node_13 = "Gargoyle’s Lair";
    public string S_Node_14 = "Crystal Palace";
    public string S_Node_15 = "Prison of Souls";
    public string S_Node_16 = "Night Fort";
    public string S_Node_17 = "Saoghail";
    public string S_Node_18 = "Pit of a Thousand Bones";
    public string S_Node_19 = "Fualàhan";



    /// <summary>
    /// Same eight-string layout for nodes 20 to 29.
    /// </summary>
    public string[] Node_20_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_21_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_22_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_23_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_24_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_25_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_26_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_27_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_28_aux_text = { "", "", "", "", "", "", "", "" };
    public string[] Node_29_aux_text = { "", "", "", "", "", "", "", "" };


    /// <summary>
    /// Same layout again, with Address running from 20 to 29.
    /// </summary>
    public int[] Node_20_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 20, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_21_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 21, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_22_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 22, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_23_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 23, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_24_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 24, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_25_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 25, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_26_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 26, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_27_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 27, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_28_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 28, 0, -1, -1, -1, -1, -1, -1 };
    public int[] Node_29_info_4xpath = { -1, -1, -1, -1, -1, -1, -1, -1, 29, 0, -1, -1, -1, -1, -1, -1 };

    public string S_Node_20 = "Sunken Palace";
    public string S_Node_21 = "Diabachaigh";
    public string S_Node_22 = "Never Shore";
    public string S_Node_23 = "Null Pass";
    public string S_Node_24 = "Summer Palms";
    public string S_Node_25 = "Crab Land";
    public string S_Node_26 = "EverBlight";
    public string S_Node_27 = "Fertile Plains";
    public string S_Node_28 = "Adharc";
    /// <summary>
    /// This is the four-letter text "null", not a null reference, so a null check on S_Node_29 is
    /// false.
    /// </summary>
    public string S_Node_29 = "null";


    /// <summary>
    /// Node number the player stands on. It starts at 0 unless set in the Inspector, and Update
    /// overwrites it with a link slot of the current node. SendPlayerMapPosition reads GameMaster's
    /// copy of this field, not necessarily this one.
    /// </summary>
    public int Player_Current_space;
    public int Player_Last_space = -1;
    public int Player_Move;


    /// <summary>
    /// Gates the choice handling in Update. While it is false, a raised choise flag is still
    /// cleared, but the position does not change.
    /// </summary>
    public bool overworld = true;
    public bool choosing = true;
    public bool playerTurn = true;
    public bool Button_control = true;
    /// <summary>
    /// One-shot requests to follow links A to E. Nothing in this class sets them true, and Update
    /// clears each one in the first frame it sees it.
    /// </summary>
    public bool choiseA;
    public bool choiseB;
    public bool choiseC;
    public bool choiseD;
    public bool choiseE;
    public bool startgame = false;
    public bool GamePaused = false;
    public bool monstercheck = false;
    public bool optionScan = true;

    /// <summary>
    /// Result slot of sendnodedata. It holds a reference to the node array last returned, so writes
    /// through it reach that node. Its initial array stays until the first call with a matching
    /// case.
    /// </summary>
    public int[] Sent_Node_Data = new int[16];
    /// <summary>
    /// Result slot of AddressLookUp. It keeps the last node array found, and a lookup with no
    /// matching case returns it unchanged.
    /// </summary>
    public int[] Node_type_path_info;


    /// <summary>
    /// Unity runs Awake before Start, so insta and the node IDs are in place before any Start
    /// method in the loaded scene runs.
    /// </summary>
    private void Awake()
    {
        if (insta == null)
        {
            insta = this;
        }
        else if (insta != this)
        {
            // Destroy takes effect at the end of the frame, so Awake keeps going here, and the
            // duplicate still writes IDs into the node objects it references.
            Destroy(gameObject);
        }
        // Copies index 8 (Address) of each node array into the ID_Node of the matching scene
        // object. For example, Node_12_info_4xpath[8] is 12, so Node_12's Node_Assigner gets ID
        // 12, which is the same number the switch statements below map back to Node_12.
        Node_00.GetComponent<Node_Assigner>().ID_Node = Node_00_info_4xpath[(int)Type_Position.Address];
        Node_01.GetComponent<Node_Assigner>().ID_Node = Node_01_info_4xpath[(int)Type_Position.Address];
        Node_02.GetComponent<Node_Assigner>().ID_Node = Node_02_info_4xpath[(int)Type_Position.Address];
        Node_03.GetComponent<Node_Assigner>().ID_Node = Node_03_info_4xpath[(int)Type_Position.Address];
        Node_04.GetComponent<Node_Assigner>().ID_Node = Node_04_info_4xpath[(int)Type_Position.Address];
        Node_05.GetComponent<Node_Assigner>().ID_Node = Node_05_info_4xpath[(int)Type_Position.Address];
        Node_06.GetComponent<Node_Assigner>().ID_Node = Node_06_info_4xpath[(int)Type_Position.Address];
        Node_07.GetComponent<Node_Assigner>().ID_Node = Node_07_info_4xpath[(int)Type_Position.Address];
        Node_08.GetComponent<Node_Assigner>().ID_Node = Node_08_info_4xpath[(int)Type_Position.Address];
        Node_09.GetComponent<Node_Assigner>().ID_Node = Node_09_info_4xpath[(int)Type_Position.Address];
        Node_10.GetComponent<Node_Assigner>().ID_Node = Node_10_info_4xpath[(int)Type_Position.Address];
        Node_11.GetComponent<Node_Assigner>().ID_Node = Node_11_info_4xpath[(int)Type_Position.Address];
        Node_12.GetComponent<Node_Assigner>().ID_Node = Node_12_info_4xpath[(int)Type_Position.Address];
        Node_13.GetComponent<Node_Assigner>().ID_Node = Node_13_info_4xpath[(int)Type_Position.Address];
        Node_14.GetComponent<Node_Assigner>().ID_Node = Node_14_info_4xpath[(int)Type_Position.Address];
        Node_15.GetComponent<Node_Assigner>().ID_Node = Node_15_info_4xpath[(int)Type_Position.Address];
        Node_16.GetComponent<Node_Assigner>().ID_Node = Node_16_info_4xpath[(int)Type_Position.Address];
        Node_17.GetComponent<Node_Assigner>().ID_Node = Node_17_info_4xpath[(int)Type_Position.Address];
        Node_18.GetComponent<Node_Assigner>().ID_Node = Node_18_info_4xpath[(int)Type_Position.Address];
        Node_19.GetComponent<Node_Assigner>().ID_Node = Node_19_info_4xpath[(int)Type_Position.Address];
        Node_20.GetComponent<Node_Assigner>().ID_Node = Node_20_info_4xpath[(int)Type_Position.Address];
        Node_21.GetComponent<Node_Assigner>().ID_Node = Node_21_info_4xpath[(int)Type_Position.Address];
        Node_22.GetComponent<Node_Assigner>().ID_Node = Node_22_info_4xpath[(int)Type_Position.Address];
        Node_23.GetComponent<Node_Assigner>().ID_Node = Node_23_info_4xpath[(int)Type_Position.Address];
        Node_24.GetComponent<Node_Assigner>().ID_Node = Node_24_info_4xpath[(int)Type_Position.Address];
        Node_25.GetComponent<Node_Assigner>().ID_Node = Node_25_info_4xpath[(int)Type_Position.Address];
        Node_26.GetComponent<Node_Assigner>().ID_Node = Node_26_info_4xpath[(int)Type_Position.Address];
        Node_27.GetComponent<Node_Assigner>().ID_Node = Node_27_info_4xpath[(int)Type_Position.Address];
        Node_28.GetComponent<Node_Assigner>().ID_Node = Node_28_info_4xpath[(int)Type_Position.Address];
        Node_29.GetComponent<Node_Assigner>().ID_Node = Node_29_info_4xpath[(int)Type_Position.Address];
    }

    // Update is called once per frame
    void Update()
    {
        if (!playerTurn && choosing && overworld)
        {
            if (optionScan)
            {
            }
        }

        // The five checks run in order A to E in the same frame, each starting from the position
        // the previous one left. If A and B are both raised, the player takes link A and then link
        // B of the node reached.
        if (choiseA)  //if button A is true then reset the button and call function to find position of
        {             //current space on map with the array using the A option
            // Negating a true flag makes it false, so each raise is handled once. This happens
            // before the overworld test, so a request made outside the overworld is dropped rather
            // than kept for later.
            choiseA = !choiseA;
            if (overworld)
            {
                // AddressLookUp returns the current node's array itself, and [0] is slot A. If
                // Node_05_info_4xpath[0] held 7, the player would move from 5 to 7. With the
                // initial -1 the position becomes -1, and a later lookup of -1 matches no case and
                // returns the array found before it.
                Player_Current_space = AddressLookUp(Player_Current_space)[0];
            }
        }

        if (choiseB)
        {
            choiseB = !choiseB;
            if (overworld)
            {
                // Same as A, but reads slot B at index 1.
                Player_Current_space = AddressLookUp(Player_Current_space)[1];
            }
        }

        if (choiseC)
        {
            choiseC = !choiseC;
            if (overworld)
            {
                // Slot C, index 2.
                Player_Current_space = AddressLookUp(Player_Current_space)[2];
            }
        }

        if (choiseD)
        {
            choiseD = !choiseD;
            if (overworld)
            {
                // Slot D, index 3.
                Player_Current_space = AddressLookUp(Player_Current_space)[3];
            }
        }
        if (choiseE)
        {
            choiseE = !choiseE;
            if (overworld)
            {
                // E reads index 4. Slots F to H, at indices 5 to 7, have no flag in this method.
                Player_Current_space = AddressLookUp(Player_Current_space)[4];
            }
        }
    }

    /// <summary>
    /// Maps a node number to the world position of its scene object. As a side effect it points
    /// Node_Data at that node's array, so a caller can read both after one call. Numbers outside 0
    /// to 29 match no case: the result is Vector3.zero and Node_Data keeps its old value.
    /// </summary>
    public Vector3 SendNodeInfo(int address)
    {
        Vector3 sentNode = new Vector3(0, 0, 0);
        switch (address)
        {
            case 0:
                // GetComponent<Transform>().transform is the object's own Transform, so this is
                // its world position at the moment of the call. Vector3 is a struct, so later
                // movement of the node does not change the value returned.
                sentNode = Node_00.GetComponent<Transform>().transform.position;
                Node_Data = Node_00_info_4xpath;  //send map container info
                break;
            case 1:
                sentNode = Node_01.GetComponent<Transform>().transform.position;
                Node_Data = Node_01_info_4xpath;  //send map container info
                break;
            case 2:
                sentNode = Node_02.GetComponent<Transform>().transform.position;
                Node_Data = Node_02_info_4xpath;  //send map container info
                break;
            case 3:
                sentNode = Node_03.GetComponent<Transform>().transform.position;
                Node_Data = Node_03_info_4xpath;  //send map container info
                break;
            case 4:
                sentNode = Node_04.GetComponent<Transform>().transform.position;
                Node_Data = Node_04_info_4xpath;  //send map container info
                break;
            case 5:
                sentNode = Node_05.GetComponent<Transform>().transform.position;
                Node_Data = Node_05_info_4xpath;  //send map container info
                break;
            case 6:
                sentNode = Node_06.GetComponent<Transform>().transform.position;
                Node_Data = Node_06_info_4xpath;  //send map container info
                break;
            case 7:
                sentNode = Node_07.GetComponent<Transform>().transform.position;
                Node_Data = Node_07_info_4xpath;  //send map container info
                break;
            case 8:
                sentNode = Node_08.GetComponent<Transform>().transform.position;
                Node_Data = Node_08_info_4xpath;  //send map container info
                break;
            case 9:
                sentNode = Node_09.GetComponent<Transform>().transform.position;
                Node_Data = Node_09_info_4xpath;  //send map container info
                break;
            case 10:
                sentNode = Node_10.GetComponent<Transform>().transform.position;
                Node_Data = Node_10_info_4xpath;
                break;
            case 11:
                sentNode = Node_11.GetComponent<Transform>().transform.position;
                Node_Data = Node_11_info_4xpath;
                break;
            case 12:
                sentNode = Node_12.GetComponent<Transform>().transform.position;
                Node_Data = Node_12_info_4xpath;
                break;
            case 13:
                sentNode = Node_13.GetComponent<Transform>().transform.position;
                Node_Data = Node_13_info_4xpath;
                break;
            case 14:
                sentNode = Node_14.GetComponent<Transform>().transform.position;
                Node_Data = Node_14_info_4xpath;
                break;
            case 15:
                sentNode = Node_15.GetComponent<Transform>().transform.position;
                Node_Data = Node_15_info_4xpath;
                break;
            case 16:
                sentNode = Node_16.GetComponent<Transform>().transform.position;
                Node_Data = Node_16_info_4xpath;
                break;
            case 17:
                sentNode = Node_17.GetComponent<Transform>().transform.position;
                Node_Data = Node_17_info_4xpath;
                break;
            case 18:
                sentNode = Node_18.GetComponent<Transform>().transform.position;
                Node_Data = Node_18_info_4xpath;
                break;
            case 19:
                sentNode = Node_19.GetComponent<Transform>().transform.position;
                Node_Data = Node_19_info_4xpath;
                break;
            case 20:
                sentNode = Node_20.GetComponent<Transform>().transform.position;
                Node_Data = Node_20_info_4xpath;
                break;
            case 21:
                sentNode = Node_21.GetComponent<Transform>().transform.position;
                Node_Data = Node_21_info_4xpath;
                break;
            case 22:
                sentNode = Node_22.GetComponent<Transform>().transform.position;
                Node_Data = Node_22_info_4xpath;
                break;
            case 23:
                sentNode = Node_23.GetComponent<Transform>().transform.position;
                Node_Data = Node_23_info_4xpath;
                break;
            case 24:
                sentNode = Node_24.GetComponent<Transform>().transform.position;
                Node_Data = Node_24_info_4xpath;
                break;
            case 25:
                sentNode = Node_25.GetComponent<Transform>().transform.position;
                Node_Data = Node_25_info_4xpath;
                break;
            case 26:
                sentNode = Node_26.GetComponent<Transform>().transform.position;
                Node_Data = Node_26_info_4xpath;
                break;
            case 27:
                sentNode = Node_27.GetComponent<Transform>().transform.position;
                Node_Data = Node_27_info_4xpath;
                break;
            case 28:
                sentNode = Node_28.GetComponent<Transform>().transform.position;
                Node_Data = Node_28_info_4xpath;
                break;
            case 29:
                sentNode = Node_29.GetComponent<Transform>().transform.position;
                Node_Data = Node_29_info_4xpath;
                break;
        }
        return sentNode;
    }
    /// <summary>
    /// Returns the info array of node ID_Node1 and keeps it in Node_type_path_info. The array comes
    /// back by reference, so Update's index into it reads current data, and a caller that writes
    /// into the result changes the node itself.
    /// </summary>
    public int[] AddressLookUp(int ID_Node1)
    {
        switch (ID_Node1)
        {
            case 0:
                // gameObject.GetComponent<Game_Control>() fetches the first Game_Control on this
                // GameObject. When there is only one, that is this instance, and the result equals
                // reading the field directly.
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_00_info_4xpath;
                break;
            case 1:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_01_info_4xpath;
                break;
            case 2:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_02_info_4xpath;
                break;
            case 3:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_03_info_4xpath;
                break;
            case 4:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_04_info_4xpath;
                break;
            case 5:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_05_info_4xpath;
                break;
            case 6:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_06_info_4xpath;
                break;
            case 7:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_07_info_4xpath;
                break;
            case 8:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_08_info_4xpath;
                break;
            case 9:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_09_info_4xpath;
                break;
            case 10:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_10_info_4xpath;
                break;
            case 11:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_11_info_4xpath;
                break;
            case 12:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_12_info_4xpath;
                break;
            case 13:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_13_info_4xpath;
                break;
            case 14:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_14_info_4xpath;
                break;
            case 15:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_15_info_4xpath;
                break;
            case 16:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_16_info_4xpath;
                break;
            case 17:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_17_info_4xpath;
                break;
            case 18:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_18_info_4xpath;
                break;
            case 19:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_19_info_4xpath;
                break;
            case 20:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_20_info_4xpath;
                break;
            case 21:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_21_info_4xpath;
                break;
            case 22:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_22_info_4xpath;
                break;
            case 23:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_23_info_4xpath;
                break;
            case 24:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_24_info_4xpath;
                break;
            case 25:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_25_info_4xpath;
                break;
            case 26:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_26_info_4xpath;
                break;
            case 27:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_27_info_4xpath;
                break;
            case 28:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_28_info_4xpath;
                break;
            case 29:
                Node_type_path_info = gameObject.GetComponent<Game_Control>().Node_29_info_4xpath;
                break;
            // An unknown number, including -1, assigns nothing, so the method returns the array
            // from the previous call. For example, AddressLookUp(3) followed by AddressLookUp(40)
            // returns Node_03_info_4xpath both times.
            default:
                break;
        }
        return Node_type_path_info;
    }

    /// <summary>
    /// Reads the position from the Game_Control on GameMaster, not from this instance. When
    /// GameMaster is the object this script sits on, this is the same value Update moves.
    /// </summary>
    public int SendPlayerMapPosition()
    {
        return GameMaster.gameObject.GetComponent<Game_Control>().Player_Current_space;
    }
    /// <summary>
    /// Same mapping as AddressLookUp, but it reads the fields directly and keeps the result in
    /// Sent_Node_Data. With no default case, an address outside 0 to 29 returns the array from the
    /// previous call, or the initial array before any matching one.
    /// </summary>
    public int[] sendnodedata(int address)
    {
        switch (address)
        {
            case 0:
                Sent_Node_Data = Node_00_info_4xpath;  //send map container info
                break;
            case 1:
                Sent_Node_Data = Node_01_info_4xpath;  //send map container info
                break;
            case 2:
                Sent_Node_Data = Node_02_info_4xpath;  //send map container info
                break;
            case 3:
                Sent_Node_Data = Node_03_info_4xpath;  //send map container info
                break;
            case 4:
                Sent_Node_Data = Node_04_info_4xpath;  //send map container info
                break;
            case 5:
                Sent_Node_Data = Node_05_info_4xpath;  //send map container info
                break;
            case 6:
                Sent_Node_Data = Node_06_info_4xpath;  //send map container info
                break;
            case 7:
                Sent_Node_Data = Node_07_info_4xpath;  //send map container info
                break;
            case 8:
                Sent_Node_Data = Node_08_info_4xpath;  //send map container info
                break;
            case 9:
                Sent_Node_Data = Node_09_info_4xpath;  //send map container info
                break;
            case 10:
                Sent_Node_Data = Node_10_info_4xpath;  //send map container info
                break;
            case 11:
                Sent_Node_Data = Node_11_info_4xpath;  //send map container info
                break;
            case 12:
                Sent_Node_Data = Node_12_info_4xpath;  //send map container info
                break;
            case 13:
                Sent_Node_Data = Node_13_info_4xpath;  //send map container info
                break;
            case 14:
                Sent_Node_Data = Node_14_info_4xpath;  //send map container info
                break;
            case 15:
                Sent_Node_Data = Node_15_info_4xpath;  //send map container info
                break;
            case 16:
                Sent_Node_Data = Node_16_info_4xpath;  //send map container info
                break;
            case 17:
                Sent_Node_Data = Node_17_info_4xpath;  //send map container info
                break;
            case 18:
                Sent_Node_Data = Node_18_info_4xpath;  //send map container info
                break;
            case 19:
                Sent_Node_Data = Node_19_info_4xpath;  //send map container info
                break;
            case 20:
                Sent_Node_Data = Node_20_info_4xpath;  //send map container info
                break;
            case 21:
                Sent_Node_Data = Node_21_info_4xpath;  //send map container info
                break;
            case 22:
                Sent_Node_Data = Node_22_info_4xpath;  //send map container info
                break;
            case 23:
                Sent_Node_Data = Node_23_info_4xpath;  //send map container info
                break;
            case 24:
                Sent_Node_Data = Node_24_info_4xpath;  //send map container info
                break;
            case 25:
                Sent_Node_Data = Node_25_info_4xpath;  //send map container info
                break;
            case 26:
                Sent_Node_Data = Node_26_info_4xpath;  //send map container info
                break;
            case 27:
                Sent_Node_Data = Node_27_info_4xpath;  //send map container info
                break;
            case 28:
                Sent_Node_Data = Node_28_info_4xpath;  //send map container info
                break;
            case 29:
                Sent_Node_Data = Node_29_info_4xpath;  //send map container info
                break;
        }
        return Sent_Node_Data;
    }


    /// <summary>
    /// Returns the scene object of a node and, like SendNodeInfo, points Node_Data at that node's
    /// array. Node_00.gameObject is the same object as Node_00. Outside 0 to 29 neither Node_Obj
    /// nor Node_Data changes, so the method returns whatever Node_Obj already held.
    /// </summary>
    public GameObject SendNodeObj(int address)
    {
        switch (address)
        {
            case 0:
                Node_Obj = Node_00.gameObject;
                Node_Data = Node_00_info_4xpath;  //send map container info
                break;
            case 1:
                Node_Obj = Node_01.gameObject;
                Node_Data = Node_01_info_4xpath;  //send map container info
                break;
            case 2:
                Node_Obj = Node_02.gameObject;
                Node_Data = Node_02_info_4xpath;  //send map container info
                break;
            case 3:
                Node_Obj = Node_03.gameObject;
                Node_Data = Node_03_info_4xpath;  //send map container info
                break;
            case 4:
                Node_Obj = Node_04.gameObject;
                Node_Data = Node_04_info_4xpath;  //send map container info
                break;
            case 5:
                Node_Obj = Node_05.gameObject;
                Node_Data = Node_05_info_4xpath;  //send map container info
                break;
            case 6:
                Node_Obj = Node_06.gameObject;
                Node_Data = Node_06_info_4xpath;  //send map container info
                break;
            case 7:
                Node_Obj = Node_07.gameObject;
                Node_Data = Node_07_info_4xpath;  //send map container info
                break;
            case 8:
                Node_Obj = Node_08.gameObject;
                Node_Data = Node_08_info_4xpath;  //send map container info
                break;
            case 9:
                Node_Obj = Node_09.gameObject;
                Node_Data = Node_09_info_4xpath;  //send map container info
                break;
            case 10:
                Node_Obj = Node_10.gameObject;
                Node_Data = Node_10_info_4xpath;  //send map container info
                break;
            case 11:
                Node_Obj = Node_11.gameObject;
                Node_Data = Node_11_info_4xpath;  //send map container info
                break;
            case 12:
                Node_Obj = Node_12.gameObject;
                Node_Data = Node_12_info_4xpath;  //send map container info
                break;
            case 13:
                Node_Obj = Node_13.gameObject;
                Node_Data = Node_13_info_4xpath;  //send map container info
                break;
            case 14:
                Node_Obj = Node_14.gameObject;
                Node_Data = Node_14_info_4xpath;  //send map container info
                break;
            case 15:
                Node_Obj = Node_15.gameObject;
                Node_Data = Node_15_info_4xpath;  //send map container info
                break;
            case 16:
                Node_Obj = Node_16.gameObject;
                Node_Data = Node_16_info_4xpath;  //send map container info
                break;
            case 17:
                Node_Obj = Node_17.gameObject;
                Node_Data = Node_17_info_4xpath;  //send map container info
                break;
            case 18:
                Node_Obj = Node_18.gameObject;
                Node_Data = Node_18_info_4xpath;  //send map container info
                break;
            case 19:
                Node_Obj = Node_19.gameObject;
                Node_Data = Node_19_info_4xpath;  //send map container info
                break;
            case 20:
                Node_Obj = Node_20.gameObject;
                Node_Data = Node_20_info_4xpath;  //send map container info
                break;
            case 21:
                Node_Obj = Node_21.gameObject;
                Node_Data = Node_21_info_4xpath;  //send map container info
                break;
            case 22:
                Node_Obj = Node_22.gameObject;
                Node_Data = Node_22_info_4xpath;  //send map container info
                break;
            case 23:
                Node_Obj = Node_23.gameObject;
                Node_Data = Node_23_info_4xpath;  //send map container info
                break;
            case 24:
                Node_Obj = Node_24.gameObject;
                Node_Data = Node_24_info_4xpath;  //send map container info
                break;
            case 25:
                Node_Obj = Node_25.gameObject;
                Node_Data = Node_25_info_4xpath;  //send map container info
                break;
            case 26:
                Node_Obj = Node_26.gameObject;
                Node_Data = Node_26_info_4xpath;  //send map container info
                break;
            case 27:
                Node_Obj = Node_27.gameObject;
                Node_Data = Node_27_info_4xpath;  //send map container info
                break;
            case 28:
                Node_Obj = Node_28.gameObject;
                Node_Data = Node_28_info_4xpath;  //send map container info
                break;
            case 29:
                Node_Obj = Node_29.gameObject;
                Node_Data = Node_29_info_4xpath;  //send map container info
                break;
        }
        return Node_Obj;
    }


}
