/*
 * Stores one untyped field, camMain; its Update and Main bodies are empty.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class NoiseFX : MonoBehaviour
{
	public object camMain;

	public NoiseFX() : base()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
