// Plays Unity's part, which cannot run here: runs the four scripts and prints the FPS display.
using System;
using System.Threading;
using UnityEngine;

BlurInitialise blur = new BlurInitialise();
DrizzableBloom bloom = new DrizzableBloom();
NoiseFX noise = new NoiseFX();
ShowFps fps = new ShowFps();
bloom.Awake();
fps.Start();
string shown = null;
for (int frame = 1; frame <= 210; frame++)
{
	SpinWait.SpinUntil(() => Time.realtimeSinceStartup >= frame / 60f);
	blur.Update();
	bloom.Update();
	noise.Update();
	fps.Update();
	GameObject display = GameObject.scene.Find(o => o.name == "FPS Display");
	string text = display ? ((GUIText)display.GetComponent(typeof(GUIText))).text : null;
	if (text != shown)
	{
		shown = text;
		Console.WriteLine(shown);
	}
}
fps.OnDisable();
Console.WriteLine("FPS Display gone: " + !GameObject.scene.Exists(o => o.name == "FPS Display"));
