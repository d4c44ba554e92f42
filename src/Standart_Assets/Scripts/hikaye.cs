/*
 * Shows a long story typed out one character every letterPause seconds, drawn full-screen with the
 * tema skin, and loads scene Level_0 as soon as any key is held. A coroutine started in Start, or
 * again by AddText, appends each character of word to currentWord, which OnGUI redraws on every
 * GUI pass.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class hikaye : MonoBehaviour
{
    public float letterPause;
    public string word;
    public GUISkin tema;
    private string currentWord;

    public hikaye()
    {
        // At 0.2 s per character, a 500-character text takes 100 seconds to type out fully.
        this.letterPause = 0.2f;
        this.word = "Acmasız kral , ''Kral Bilmece'' halkına hiç merhamet göstermez. Bu acımasız kral kimseyi dinlemeyen , insanlara zarar veren ve bundan şizofrenik bir zevk alan biri olmakla birlikte en büyük mutluluğu insanlara ölümcül bilmeceler sorarak alır. Herhangi bir mahkumu huzuruna çağıran bu Kral bir bilmece sorar ve bilemeyen mahkumun kellesini uçurtur. Günün birindebir büyücü çkagelir ve kralın ona bilmece sormasını ister. Eğer bilemez ise de kralın onu öldürebileceğini söyler. Bu daveti memnuniyetle kabul eden kral , büyücü şatoya geldiğindeve tam bilmece soracağı sırada büyücünün büyüsü ile karşılaşır. Kral için ders alma vakti gelmiştir. Bir ormana düşmüştür ve kurtulmak için büyücünün baş ucuna bıraktığı bilmeceleri çözüp çıkması gerekmektedir. Çünkü bu büyülü ormanda herşey olması gerektiği gibi değildir. Kral kendi kendine homurdanarak 'Şimdi ne yapacağım?' diye sormaktadır.";
        this.currentWord = string.Empty;
    }

    public new virtual void Start()
    {
        base.StartCoroutine(this.TypeText(this.word));
    }

    public new virtual void Update()
    {
        // Input.anyKey is true on any frame a key or mouse button is down, so the story can be
        // skipped at any point, even on the first frame.
        if (Input.anyKey)
        {
            Application.LoadLevel("Level_0");
        }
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
            // Ends a run when word has changed from the text it started with, so after AddText
            // with new text only the newest run keeps typing; currentWord keeps what was already
            // shown.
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
        GUI.Label(new Rect(0f, 0f, Screen.width, Screen.height), this.currentWord);
    }

    public virtual void Main()
    {
    }
}
