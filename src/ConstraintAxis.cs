/*
 * Names the three spatial axes X, Y and Z, one per member.
 */
using UnityEngine;

public enum ConstraintAxis
{
	X,
    Y,
    Z
}
