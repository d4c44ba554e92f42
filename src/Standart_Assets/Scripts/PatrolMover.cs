/*
 * Moves its object back and forth along x by 0.1 units per physics step, reversing direction every
 * 300 steps.
 */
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
        this.sayac--;
        // Each leg lasts about 300 steps and covers about 300 × 0.1 = 30 units; solagit starts
        // false, so the first leg moves toward negative x.
        if (this.sayac <= 0)
        {
            if (this.solagit)
            {
                this.solagit = false;
            }
            else
            {
                this.solagit = true;
            }
            this.sayac = 300;
        }
        if (this.solagit)
        {
            Vector3 position = base.transform.position;
            position.x += 0.1f;
            base.transform.position = position;
        }
        else
        {
            Vector3 position = base.transform.position;
            position.x -= 0.1f;
            base.transform.position = position;
        }
    }

    public virtual void Main()
    {
    }
}
