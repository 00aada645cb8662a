/*
 * Closes the application when a UI control calls exitGame.
 */
using UnityEngine;
using UnityEngine.UI;

public class exit : MonoBehaviour{
    public void exitGame(){
        Application.Quit();
    }
}
