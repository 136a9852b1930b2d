/*
 * Loads the stored best score once at start (0 if none is saved), draws it in a box laid out on a
 * 1920x1080 canvas, and each frame sets the shots pref to 2 while that score is at least 150.
 */
using System;
using UnityEngine;

[Serializable]
public class BestScoreGui : MonoBehaviour
{
	public int highscore;

	public float native_width;

	public float native_height;

	public GUISkin thumb;

	public BestScoreGui()
	{
		native_width = 1920f;
		native_height = 1080f;
	}

	public virtual void Start()
	{
		highscore = PlayerPrefs.GetInt("Highest");
	}

	public virtual void Update()
	{
		if (highscore >= 150)
		{
			PlayerPrefs.SetInt("shots", 2);
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = thumb;
		float scaleX = Screen.width / native_width;
		float scaleY = Screen.height / native_height;
		// Scaling X and Y separately stretches the layout to fill screens that are not 16:9.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(scaleX, scaleY, 1f));
		GUI.Box(new Rect(180f, 550f, 750f, 150f), new GUIContent("BEST: " + highscore));
	}

	public virtual void Main()
	{
	}
}
