/*
 * Pairs a named input with a key code, with a parameterless constructor beside the one that sets
 * both.
 */
using UnityEngine;

[System.Serializable]
public class RebindableKey
{
    public string inputName = string.Empty;
    public KeyCode input = KeyCode.A;

    public RebindableKey()
    {
    }
    public RebindableKey(string name, KeyCode key)
    {
        inputName = name;
        input = key;
    }
}
