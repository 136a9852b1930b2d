/*
 * Copies isjungimas.Counter into a field every frame and shows it as the score, both in a box laid
 * out on a 1920x1080 canvas and in the attached GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreGui : MonoBehaviour
{
	public int scorerer;
	public object cash;
	public float native_width;
	public float native_height;

	public GUISkin thumb;

	public ScoreGui()
	{
		native_width = 1920f;
		native_height = 1080f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		scorerer = isjungimas.Counter;
	}

	public virtual void OnGUI()
	{
		GUI.skin = thumb;
		float scaleX = Screen.width / native_width;
		float scaleY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(scaleX, scaleY, 1f));
		GUI.Box(new Rect(0f, 70f, 800f, 150f), new GUIContent("SCORE: " + scorerer));
		// This line needs a GUIText component on the same object.
		guiText.text = "SCORE: " + scorerer;
	}

	public virtual void Main()
	{
	}
}
