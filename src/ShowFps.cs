/*
 * Counts frames and, after each interval of real time, shows the average frame time and rate in a
 * hidden GUIText that is created on first use and destroyed when the component is disabled.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[ExecuteInEditMode, Serializable]
public class ShowFps : MonoBehaviour
{
	private GUIText gui;

	private float updateInterval;

	private double lastInterval;

	private int frames;

	public ShowFps() : base()
	{
		this.updateInterval = 1f;
	}

	public virtual void Start()
	{
		this.lastInterval = Time.realtimeSinceStartup;
		this.frames = 0;
	}

	public virtual void OnDisable()
	{
		if (this.gui)
		{
			UnityEngine.Object.DestroyImmediate(this.gui.gameObject);
		}
	}

	public virtual void Update()
	{
		this.frames++;
		float now = Time.realtimeSinceStartup;
		// Real time is used, so Time.timeScale does not affect the reading.
		if (now <= this.lastInterval + this.updateInterval)
		{
			return;
		}
		if (!this.gui)
		{
			GameObject gameObject = new GameObject("FPS Display", new Type[] { typeof(GUIText) });
			// HideAndDontSave keeps this object out of the hierarchy and saved scenes, so
			// OnDisable has to destroy it.
			gameObject.hideFlags = HideFlags.HideAndDontSave;
			gameObject.transform.position = new Vector3(0, 0, 0);
			this.gui = (GUIText)gameObject.GetComponent(typeof(GUIText));
			this.gui.pixelOffset = new Vector2(5, 55);
		}
		// For example, 60 frames over 1.2 s gives 50 FPS, which is shown as "20.0ms 50.00FPS".
		float fps = (float)(this.frames / (now - this.lastInterval));
		this.gui.text = (1000f / Mathf.Max(fps, 0.00001f)).ToString("f1") + "ms " + fps.ToString("f2") + "FPS";
		this.frames = 0;
		this.lastInterval = now;
	}

	public virtual void Main()
	{
	}
}
