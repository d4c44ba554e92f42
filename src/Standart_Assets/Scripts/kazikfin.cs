/*
 * Component with empty Start, Update and Main methods; it performs no work.
 */
using System;
using UnityEngine;

[Serializable]
public class kazikfin : MonoBehaviour
{
    public new virtual void Start()
    {
    }

    public new virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
