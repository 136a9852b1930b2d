/// <summary>
/// Lists seven touch-control states, from waiting for touches to moving, zooming or rotating.
/// </summary>
public enum ControlState
    {
      WaitingForFirstTouch,
      WaitingForSecondTouch,
      MovingCharacter,
      WaitingForMovement,
      ZoomingCamera,
      RotatingCamera,
      WaitingForNoFingers,
    }
