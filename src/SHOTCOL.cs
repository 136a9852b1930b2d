/*
 * Component with no fields or behaviour of its own; attaching it adds nothing.
 */
using UnityEngine;

public class SHOTCOL : MonoBehaviour
{
}
