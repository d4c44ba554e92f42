/*
 * Each physics step, places this object on the one tagged "OyuncuCAM", when one is found, with z
 * fixed at -1.
 */
using System;
using UnityEngine;

[Serializable]
public class kameratakip : MonoBehaviour
{
    public GameObject kamera;

    public new virtual void FixedUpdate()
    {
        this.kamera = GameObject.FindGameObjectWithTag("OyuncuCAM");
        if (this.kamera != null)
        {
            // Lerp clamps t = 15 to 1, so this is a direct jump, not smoothing.
            base.transform.position = Vector3.Lerp(base.transform.position, this.kamera.transform.position, 15f);
            Vector3 position = base.transform.position;
            position.z = -1f;
            base.transform.position = position;
        }
    }

    public virtual void Main()
    {
    }
}
