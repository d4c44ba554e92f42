/*
 * Component whose only method, Main, is empty; it performs no work.
 */
using System;
using UnityEngine;

[Serializable]
public class spike : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
