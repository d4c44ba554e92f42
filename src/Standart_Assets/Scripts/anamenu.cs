/*
 * Each GUI pass, draws three buttons with the tema skin at fixed offsets 0, 70 and 140 px; only
 * "Kapat" acts, quitting the application.
 */
using System;
using UnityEngine;

[Serializable]
public class anamenu : MonoBehaviour
{
    public GUISkin tema;

    public new virtual void OnGUI()
    {
        GUI.skin = this.tema;
        if (GUI.Button(new Rect(0f, 0f, Screen.width / 5, Screen.height / 10), "Oyna"))
        {
        }
        if (GUI.Button(new Rect(0f, 70f, Screen.width / 5, Screen.height / 10), "Ayarlar"))
        {
        }
        if (GUI.Button(new Rect(0f, 140f, Screen.width / 5, Screen.height / 10), "Kapat"))
        {
            Application.Quit();
        }
    }

    public virtual void Main()
    {
    }
}
