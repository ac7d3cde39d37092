/*
 * Handles the main menu buttons: it loads a numbered level, quits the application, and switches
 * between the credits text and the start button.
 */
using UnityEngine;
using UnityEngine.UI;

public class mainMenuScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Builds the scene name from the number, so level 2 loads the scene named Level2.
	/// </summary>
	public void startLevel(int level){
		Application.LoadLevel ("Level" + level);
	}

	/// <summary>
	/// Whether the credits text is currently enabled picks the branch; the start button's image,
	/// button and label are then set to the opposite state.
	/// </summary>
	public void toggleCredits(){
		if (GameObject.Find ("Credits").GetComponent<Text> ().enabled) {
			GameObject.Find ("Credits").GetComponent<Text> ().enabled = false;
			GameObject.Find("Start").GetComponent<Image>().enabled = true;
			GameObject.Find("Start").GetComponent<Button>().enabled = true;
			GameObject.Find("startText").GetComponent<Text>().enabled = true;
		} else {
			GameObject.Find ("Credits").GetComponent<Text> ().enabled = true;
			GameObject.Find("Start").GetComponent<Image>().enabled = false;
			GameObject.Find("Start").GetComponent<Button>().enabled = false;
			GameObject.Find("startText").GetComponent<Text>().enabled = false;
		}
	}

	public void exitLevel(){
		Application.Quit ();
	}
}
