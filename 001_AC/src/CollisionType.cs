/// <summary>
/// Names three collision shapes, arc, rectangle and circle, numbered 0 to 2.
/// </summary>
public enum CollisionType
{
    Arc = 0,
    Rectangle,
    Circle
}
