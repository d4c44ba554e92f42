/*
 * Component with empty Main, Start and Update methods; it performs no work.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public virtual void Main()
    {
    }

    public new virtual void Start()
    {
    }

    public new virtual void Update()
    {
    }
}
