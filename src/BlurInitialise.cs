/*
 * Stores a camera object and a shader assigned in the Inspector; its Update and Main bodies are
 * empty.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class BlurInitialise : MonoBehaviour
{
	public GameObject cam_GO;

	public Shader thisShader;

	public BlurInitialise() : base()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
