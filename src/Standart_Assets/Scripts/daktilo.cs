/*
 * Types word onto the screen one character every letterPause seconds: a coroutine started in Start
 * or AddText appends to currentWord, which OnGUI draws with the tema skin at 40% of screen width
 * and height.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class daktilo : MonoBehaviour
{
    public float letterPause;
    public string word;
    public GUISkin tema;
    private string currentWord;

    public daktilo()
    {
        this.letterPause = 0.2f;
        this.word = "Test";
        this.currentWord = string.Empty;
    }

    public new virtual void Start()
    {
        base.StartCoroutine(this.TypeText(this.word));
    }

    public virtual void AddText(string newText)
    {
        this.word = newText;
        base.StartCoroutine(this.TypeText(this.word));
    }

    private IEnumerator TypeText(string compareWord)
    {
        int index = 0;
        char[] chArray = this.word.ToCharArray();
        int length = chArray.Length;
        while (index < length)
        {
            // A run stops once word differs from the text it began with, so AddText with new text
            // ends the older run; currentWord is never cleared, so new characters follow the old
            // ones.
            if (this.word != compareWord)
            {
                break;
            }
            this.currentWord += chArray[index];
            yield return new WaitForSeconds(this.letterPause);
            index++;
        }
    }

    public new virtual void OnGUI()
    {
        GUI.skin = this.tema;
        GUI.Label(new Rect(Screen.width / 2.5f, Screen.height / 2.5f, 600f, 100f), this.currentWord);
    }

    public virtual IEnumerator Main()
    {
        yield return new WaitForSeconds(5f);
        UnityEngine.Object.Destroy(this);
    }
}
