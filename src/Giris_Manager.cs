/*
 * Language picker that saves "Turk" or "Yabanci" under "dil" and goes to scene 1. Awake skips the
 * picker once either value is saved.
 */
using System;
using AOT;
using UnityEngine;



public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {

    }
}




public class Giris_Manager : MonoBehaviour {

    public string Turkish;

    public string English;

    void Awake()
    {
        // A missing key reads as an empty string, so on first launch neither branch matches and
        // this screen stays.
        if (PlayerPrefs.GetString ("dil") == "Turk") 
        {
            Application.LoadLevel (1);
        }
        else if (PlayerPrefs.GetString ("dil") == "Yabanci") 
        {
            Application.LoadLevel (1);
        }
    }

    public void turkish()
    {
        Application.LoadLevel (1);
        Turkish = "Turk";
        PlayerPrefs.SetString("dil",Turkish);
    }

    public void english()
    {
        Application.LoadLevel (1);
        English = "Yabanci";
        PlayerPrefs.SetString("dil",English);
    }
}
