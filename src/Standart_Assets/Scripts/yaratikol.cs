/*
 * Component whose only method, Main, is empty; it performs no work.
 */
using System;
using UnityEngine;

[Serializable]
public class yaratikol : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
