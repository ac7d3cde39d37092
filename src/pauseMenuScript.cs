/*
 * Shows the pause, game-over and win overlays by enabling a tagged view blocker and the matching
 * canvas, and freezes time through Time.timeScale. Once gameOver is set, the Pause button no
 * longer toggles pause.
 */
using UnityEngine;
using UnityEngine.UI;

public class pauseMenuScript : MonoBehaviour {

	public bool pauseOn;
	public bool gameOver;
	
	// Use this for initialization
	void Start () {
		pauseOn = false;
		gameOver = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Pause is skipped after game over or a win, so those screens stay up.
		if (Input.GetButtonDown ("Pause") && !gameOver) {
			changePause();
		}
	}

	public void changePause(){
		pauseOn = !pauseOn;
		if (pauseOn) {
			GameObject.FindGameObjectWithTag("viewBlocker").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("PauseCanvas").GetComponent<Canvas>().enabled=true;
			// A time scale of zero freezes time until the game is unpaused or quit.
			Time.timeScale = 0;
		} else {
			GameObject.FindGameObjectWithTag("viewBlocker").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("PauseCanvas").GetComponent<Canvas>().enabled=false;
			Time.timeScale = 1;
		}
	}

	public void gameOverScreen(){
		GameObject.FindGameObjectWithTag("viewBlocker").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("GameOverCanvas").GetComponent<Canvas>().enabled=true;
		gameOver = true;
		Time.timeScale = 0;
	}

	public void gameWinScreen(){
		GameObject.FindGameObjectWithTag("viewBlocker").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("WinCanvas").GetComponent<Canvas>().enabled=true;
		Debug.Log ("Players killed: " + GameObject.FindGameObjectWithTag ("monster").GetComponent<KillPlayer> ().playersKilled);
		// The kill text is appended only when the monster's count is positive, so zero kills
		// leaves it unchanged.
		if(GameObject.FindGameObjectWithTag ("monster").GetComponent<KillPlayer> ().playersKilled>0){	
			Text t = GameObject.Find("KillText").GetComponent<Text>();
			t.text = t.text + GameObject.FindGameObjectWithTag ("monster").GetComponent<KillPlayer> ().playersKilled + " were killed for your escape...";
		}
		gameOver = true;
		Time.timeScale = 0;
	}
	
	public void quit(){
		// Time scale is global and survives scene loads, so it is reset before scene 0 loads.
		Time.timeScale = 1;
		Application.LoadLevel (0);
		
	}
}
