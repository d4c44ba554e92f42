/*
 * Each GUI pass, draws three buttons at the left edge with the tema skin, which load Level_1, load
 * Hakkinda or quit, above an instruction label along the bottom.
 */
using System;
using UnityEngine;

[Serializable]
public class HomeMenu : MonoBehaviour
{
    public GUISkin tema;

    public new virtual void OnGUI()
    {
        GUI.skin = this.tema;
        // Integer division sizes the buttons, e.g. 1024x768 gives 204x76, and rows start at 0,
        // height/8 and height/4, here 96 and 192.
        if (GUI.Button(new Rect(0f, 0f, Screen.width / 5, Screen.height / 10), "Oyna"))
        {
            Application.LoadLevel("Level_1");
        }
        if (GUI.Button(new Rect(0f, Screen.height / 8, Screen.width / 5, Screen.height / 10), "Hikaye"))
        {
            Application.LoadLevel("Hakkinda");
        }
        if (GUI.Button(new Rect(0f, Screen.height / 4, Screen.width / 5, Screen.height / 10), "Kapat"))
        {
            Application.Quit();
        }
        GUI.Label(new Rect(0f, Screen.height - 50, Screen.width, 50f), " Nesneler ile etkileşim için enter tuşunu kullanın. Bilmeceye uygun nesne ile etkileşime geçip çıkışı bulduğunuzda level tamamlanacaktır");
    }

    public virtual void Main()
    {
    }
}
