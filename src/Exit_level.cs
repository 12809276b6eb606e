/*
 * Logs a message, then loads the scene at build index 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class Exit_level : MonoBehaviour
{
    public void Exitlevel()
    {
        Debug.Log("Went to game start screen");
        SceneManager.LoadScene(0);
    }
}
