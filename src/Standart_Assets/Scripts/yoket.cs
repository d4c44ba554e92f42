/*
 * Component with empty Start, Update and Main; it does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class yoket : MonoBehaviour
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
