/*
 * Holds a public count of players killed, with no behaviour of its own.
 */
using UnityEngine;

public class KillPlayer : MonoBehaviour {

	public int playersKilled;
}
