using UnityEngine;

// Makes this transform (dis)appear and move exactly as another transform does
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform; // The target transform to follow
	public bool faceForward; // Should this transform always face the same direction as the target?
	private Transform thisTransform; // Reference to this transform

	/// <summary>
	/// Caches the transform so Update does not look it up every frame.
	/// </summary>
	public virtual void Start () { thisTransform = transform; }

	public virtual void Update ()
	{
		// Runs every frame; targetTransform must be assigned before this.
		thisTransform.position = targetTransform.position; // Set this transform's position to the target's position
		if (faceForward) thisTransform.forward = targetTransform.forward;	// Also set the direction
	}
}
