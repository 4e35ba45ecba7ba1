/*
 * Stores references to a FastBloom, a ColorCorrectionCurves component and a Light; its Update,
 * Awake and Main bodies are empty.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class DrizzableBloom : MonoBehaviour
{
	public FastBloom fastBloom;

	public ColorCorrectionCurves colorCorrection;

	public Light dirLight;

	public DrizzableBloom() : base()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Awake()
	{
	}

	public virtual void Main()
	{
	}
}
