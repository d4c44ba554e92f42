/*
 * Every frame, looks up the object tagged "MainCamera" and moves audioObject to its position, so
 * the sound follows the camera.
 */
using System;
using UnityEngine;

[Serializable]
public class kameramusic : MonoBehaviour
{
    public GameObject kamera;
    public GameObject audioObject;

    public new virtual void Update()
    {
        this.kamera = GameObject.FindWithTag("MainCamera");
        this.audioObject.transform.position = this.kamera.transform.position;
    }

    public virtual void Main()
    {
    }
}
