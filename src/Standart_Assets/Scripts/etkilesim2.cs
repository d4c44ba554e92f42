/*
 * Releasing Return sets the static etkiles flag shared by all instances; afterwards, entering a
 * trigger tagged "SariElmas" sets item to 1, and from then on Update keeps selmas on tasi's
 * position. OnGUI shows the static etki_hakki count.
 */
using System;
using UnityEngine;

[Serializable]
public class etkilesim2 : MonoBehaviour
{
    [NonSerialized]
    public static bool etkiles;
    [NonSerialized]
    public static int etki_hakki = 3;
    public int item;
    public GameObject tasi;
    public GameObject selmas;

    public new virtual void Update()
    {
        if (this.item == 1)
        {
            // Lerp clamps t to 1, so t = 15 places selmas exactly at tasi.
            this.selmas.transform.position = Vector3.Lerp(this.selmas.transform.position, this.tasi.transform.position, 15f);
        }
        if (Input.GetKeyUp(KeyCode.Return))
        {
            etkilesim2.etkiles = true;
        }
    }

    public new virtual void OnGUI()
    {
        GUI.Label(new Rect(10f, 10f, 150f, 20f), "Kalan Hakkınız:" + etkilesim2.etki_hakki);
    }

    public new virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "SariElmas" && etkilesim2.etkiles)
        {
            this.item = 1;
        }
    }

    public virtual void Main()
    {
    }
}
