/*
 * Drives one of up to five choice buttons from the player's current board space. Every frame,
 * Update asks Game_Control for the node object at Player_Current_space and reads that node's
 * Node_type_path_info entry at index type. It then either shows the button, labelled with the
 * target node's name plus a line of the current node's Node_aux_text, or hides it. When the button
 * is clicked, ButtonTypeSelection raises one of Game_Control's choiseA to choiseE flags.
 * Game_Control must sit on a root object named GameControl, and every node reached through
 * SendNodeObj must carry a Node_Assigner.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoiceButtons : MonoBehaviour
{
    /// <summary>
    /// Reference to the GameControl object; any value set in the Inspector is replaced in Awake.
    /// </summary>
    public GameObject GameMaster;
    /// <summary>
    /// Slot this button shows, 0 to 4. It indexes both the current node's Node_type_path_info and
    /// its Node_aux_text, so both arrays need at least type + 1 entries. Any other value makes
    /// Update leave the button as it is.
    /// </summary>
    public int type;

    void Awake()
    {
        // The leading slash limits the search to root objects named GameControl. GameObject.Find
        // skips inactive objects and returns null when nothing matches, and every later
        // GetComponent call on GameMaster would then throw.
        GameMaster = GameObject.Find("/GameControl");

    }

    // Update is called once per frame
    void Update()
    {
        // Each case body indexes with type, and its case label equals type, so cases 0 to 4 behave
        // alike. The button is recomputed every frame, so it follows the player's space without
        // needing any event.
        switch (type)
        {
            case (0):
                // A path entry above zero is taken as the ID of a reachable node; zero and
                // negative entries mean there is no route in this slot, so node 0 can never be
                // offered as a target here. Example: if the player is on space 3 and that node's
                // entry at index type is 7, the button is shown; an entry of -1 hides it.
                if (GameMaster.GetComponent<Game_Control>()
                              .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                              .GetComponent<Node_Assigner>()
                              .Node_type_path_info[type]
                              > 0)
                {
                    // Image and Button are toggled together so a hidden button neither draws nor
                    // takes clicks; the child Text is handled separately below.
                    gameObject.GetComponent<Image>().enabled = true;
                    gameObject.GetComponent<Button>().enabled = true;

                    // t is the target node's ID, passed back to SendNodeObj to reach that node's
                    // own Node_Assigner for its name.
                    int t = GameMaster.GetComponent<Game_Control>()
                                  .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                  .GetComponent<Node_Assigner>()
                                  .Node_type_path_info[type];


                    // The label has two lines: the target's nodeName, then the current node's aux
                    // text for this slot. In the example above it reads node 7's nodeName, a
                    // newline, then node 3's Node_aux_text[type]. A null entry adds nothing after
                    // the newline.
                    gameObject.transform.GetChild(0).GetComponent<Text>().text = GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj(t)
                                     .GetComponent<Node_Assigner>()
                                     .nodeName
                                  + "\n"
                                  + GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                     .GetComponent<Node_Assigner>()
                                     .Node_aux_text[type];

                }
                else
                {
                    // Disabling the Image and Button leaves the child Text still drawing, so its
                    // text is cleared next to make the slot look empty.
                    gameObject.GetComponent<Image>().enabled = false;
                    gameObject.GetComponent<Button>().enabled = false;

                    gameObject.transform.GetChild(0).GetComponent<Text>().text = "";

                }
                break;

            // Same show-or-hide steps as case 0, now on index 1 of both node arrays.
            case (1):
                if (GameMaster.GetComponent<Game_Control>()
                              .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                              .GetComponent<Node_Assigner>()
                              .Node_type_path_info[type]
                              > 0)
                {
                    gameObject.GetComponent<Image>().enabled = true;
                    gameObject.GetComponent<Button>().enabled = true;

                    int t = GameMaster.GetComponent<Game_Control>()
                                  .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                  .GetComponent<Node_Assigner>()
                                  .Node_type_path_info[type];


                    gameObject.transform.GetChild(0).GetComponent<Text>().text = GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj(t)
                                     .GetComponent<Node_Assigner>()
                                     .nodeName
                                  + "\n"
                                  + GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                     .GetComponent<Node_Assigner>()
                                     .Node_aux_text[type];

                }
                else
                {
                    gameObject.GetComponent<Image>().enabled = false;
                    gameObject.GetComponent<Button>().enabled = false;

                    gameObject.transform.GetChild(0).GetComponent<Text>().text = "";

                }
                break;

            case (2):
                if (GameMaster.GetComponent<Game_Control>()
                              .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                              .GetComponent<Node_Assigner>()
                              .Node_type_path_info[type]
                              > 0)
                {
                    gameObject.GetComponent<Image>().enabled = true;
                    gameObject.GetComponent<Button>().enabled = true;

                    int t = GameMaster.GetComponent<Game_Control>()
                                  .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                  .GetComponent<Node_Assigner>()
                                  .Node_type_path_info[type];


                    gameObject.transform.GetChild(0).GetComponent<Text>().text = GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj(t)
                                     .GetComponent<Node_Assigner>()
                                     .nodeName
                                  + "\n"
                                  + GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                     .GetComponent<Node_Assigner>()
                                     .Node_aux_text[type];

                }
                else
                {
                    gameObject.GetComponent<Image>().enabled = false;
                    gameObject.GetComponent<Button>().enabled = false;

                    gameObject.transform.GetChild(0).GetComponent<Text>().text = "";

                }
                break;

            case (3):
                if (GameMaster.GetComponent<Game_Control>()
                              .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                              .GetComponent<Node_Assigner>()
                              .Node_type_path_info[type]
                              > 0)
                {
                    gameObject.GetComponent<Image>().enabled = true;
                    gameObject.GetComponent<Button>().enabled = true;

                    int t = GameMaster.GetComponent<Game_Control>()
                                  .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                  .GetComponent<Node_Assigner>()
                                  .Node_type_path_info[type];


                    gameObject.transform.GetChild(0).GetComponent<Text>().text = GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj(t)
                                     .GetComponent<Node_Assigner>()
                                     .nodeName
                                  + "\n"
                                  + GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                     .GetComponent<Node_Assigner>()
                                     .Node_aux_text[type];

                }
                else
                {
                    gameObject.GetComponent<Image>().enabled = false;
                    gameObject.GetComponent<Button>().enabled = false;

                    gameObject.transform.GetChild(0).GetComponent<Text>().text = "";

                }
                break;
            case (4):
                if (GameMaster.GetComponent<Game_Control>()
                              .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                              .GetComponent<Node_Assigner>()
                              .Node_type_path_info[type]
                              > 0)
                {
                    gameObject.GetComponent<Image>().enabled = true;
                    gameObject.GetComponent<Button>().enabled = true;

                    int t = GameMaster.GetComponent<Game_Control>()
                                  .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                  .GetComponent<Node_Assigner>()
                                  .Node_type_path_info[type];


                    gameObject.transform.GetChild(0).GetComponent<Text>().text = GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj(t)
                                     .GetComponent<Node_Assigner>()
                                     .nodeName
                                  + "\n"
                                  + GameMaster.GetComponent<Game_Control>()
                                     .SendNodeObj((GameMaster.GetComponent<Game_Control>().Player_Current_space))
                                     .GetComponent<Node_Assigner>()
                                     .Node_aux_text[type];

                }
                else
                {
                    gameObject.GetComponent<Image>().enabled = false;
                    gameObject.GetComponent<Button>().enabled = false;

                    gameObject.transform.GetChild(0).GetComponent<Text>().text = "";

                }
                break;

            // Values of type outside 0 to 4 fall here and leave the Image, Button and label in
            // whatever state they were last given.
            default:
                break;
        }
    }

    /// <summary>
    /// Turns a click into a choice flag on Game_Control: 0 to 4 set choiseA to choiseE. This method
    /// only ever sets a flag to true and never clears one, and other values of ButtonType do
    /// nothing.
    /// </summary>
    public void ButtonTypeSelection(int ButtonType)
    {
        switch (ButtonType)
        {
            case (0):
                // ButtonType need not equal this component's type field; the flag chosen depends
                // on the argument alone.
                GameMaster.gameObject.GetComponent<Game_Control>().choiseA = true;
                break;

            case (1):
                GameMaster.gameObject.GetComponent<Game_Control>().choiseB = true;
                break;

            case (2):
                GameMaster.gameObject.GetComponent<Game_Control>().choiseC = true;
                break;

            case (3):
                GameMaster.gameObject.GetComponent<Game_Control>().choiseD = true;
                break;

            case (4):
                GameMaster.gameObject.GetComponent<Game_Control>().choiseE = true;
                break;

        }
    }

}
