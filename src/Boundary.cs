using UnityEngine;

// This script is used to define maximum and minimum movement boundaries
[System.Serializable]
public class Boundary
{
	/// <summary>
	/// min and max hold the lowest and highest x and y allowed.
	/// </summary>
	public Vector2 min;
	public Vector2 max;
}
