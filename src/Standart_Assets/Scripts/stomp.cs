/*
 * When a collision begins with an object tagged "Player", destroys the object assigned to yaratik.
 */
using System;
using UnityEngine;

[Serializable]
public class stomp : MonoBehaviour
{
    public GameObject yaratik;

    public new virtual void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            UnityEngine.Object.Destroy(this.yaratik);
        }
    }

    public virtual void Main()
    {
    }
}
