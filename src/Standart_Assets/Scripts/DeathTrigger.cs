/*
 * When a collider tagged "Enemy" enters this object's 2D trigger, destroys the object assigned to
 * karakter.
 */
using System;
using UnityEngine;

[Serializable]
public class DeathTrigger : MonoBehaviour
{
    public GameObject karakter;

    public new virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            UnityEngine.Object.Destroy(this.karakter);
        }
    }

    public virtual void Main()
    {
    }
}
