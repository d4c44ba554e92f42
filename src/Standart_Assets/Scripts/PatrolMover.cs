using System;
using UnityEngine;

[Serializable]
public class PatrolMover : MonoBehaviour
{
    public bool solagit;
    public int sayac;

    public PatrolMover()
    {
        this.sayac = 300;
    }

    public new virtual void FixedUpdate()
    {
        bool flag = true;
        this.sayac--;
        if (this.sayac <= 0)
        {
            if (this.solagit == flag)
            {
                this.solagit = false;
            }
            else
            {
                this.solagit = true;
            }
            this.sayac = 300;
        }
        if (this.solagit == flag)
        {
            float newX = base.transform.position.x + 0.1f;
            Vector3 position = base.transform.position;
            position.x = newX;
            base.transform.position = position;
        }
        else
        {
            float newX = base.transform.position.x - 0.1f;
            Vector3 position = base.transform.position;
            position.x = newX;
            base.transform.position = position;
        }
    }

    public virtual void Main()
    {
    }
}
