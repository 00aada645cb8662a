/*
 * Counts clicks and awards points per click, at a rate set by the highest upgrade bought. Each
 * upgrade method spends points, sets its flag and hides its button, and Update redraws both
 * counters every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class scoreManager : MonoBehaviour
{
    public int clicks = 0;
    public int points = 0;
    public Text clicksText;
    public GameObject button;
    public Text pointsText;
    private bool clicked = false;
    private bool has_platnum = false;
    private bool has_copper = false;
    private bool has_titanium = false;
    public GameObject copperButton;
    public GameObject platnumButton;
    public GameObject titaniumButton;

    public string currentUpgrade = "null";

    void Start()
    {
        
    }

    /// <summary>
    /// Flags are checked highest first, giving 10, 5 or 2 points per click; with no upgrade the
    /// clicked toggle pays 1 point every second click, so two clicks give 1 point.
    /// </summary>
    public void plusOne()
    {
        if (has_titanium){
           clicks = clicks + 1;
           points = points + 10;
        }else if (has_platnum){
           clicks = clicks + 1;
           points = points + 5;
        }else if (has_copper){
           clicks = clicks + 1;
           points = points + 2;
        }else if (clicked == false){
           clicks = clicks + 1;
           clicked = true;
        }else{
          points = points + 1;
          clicked = false;
          clicks = clicks + 1;
        }
        
        
    }

    void Update()
    {
        // Runs every frame, so both text fields must be assigned in the Inspector.
        clicksText.text = "Clicks: " + clicks.ToString();
        pointsText.text = "Points: " + points.ToString();
    }
    public void copperUpgrade(){ // costs 100 pts
        // With 130 points, buying leaves 30; below 100 nothing changes.
        if (has_copper == false && points >= 100){
            points = points - 100;
            has_copper = true;
            copperButton.SetActive(false);
        }
    }
    public void platnumUpgrade(){ // costs 500 pts
        if (has_platnum == false && points >= 500){
            points = points - 500;
            has_platnum = true;
	    // Only one tier flag stays set, and plusOne reads platinum before copper.
	    has_copper = false;
            platnumButton.SetActive(false);
        }
    }
    public void titaniumUpgrade(){ // costs 1000 pts
       if (has_titanium == false && points >= 1000){
           points = points - 1000;
	       has_titanium = true;
	       has_platnum = false;
           titaniumButton.SetActive(false);
	   }
   }
}
